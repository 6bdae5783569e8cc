namespace School_Manager
{
    /// <summary>
    /// Lists the staff whose id or names contain the text typed.
    /// </summary>
    public class staff_search : student_search
    {
        public staff_search()
            : base("Staff Search Form", "select staff_id,surname,onames,sex,job_title,telephone from staff where (staff_id ilike @p0 or surname ilike @p0 or onames ilike @p0) order by staff_id",
                "Staff ID", "Surname", "Other Name(s)", "Sex", "Job Title", "Telephone")
        {
        }
    }
}

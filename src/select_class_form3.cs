namespace School_Manager
{
    /// <summary>
    /// Class -> list of its active students.
    /// </summary>
    public class select_class_form3 : select_class_form
    {
        public select_class_form3()
            : base("Current Students", "select sid,surname,onames,sex,parent_telephone,parent_mobile from student_cur where class=@p0 and state='active' order by sid")
        {
        }
    }
}

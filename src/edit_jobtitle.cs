namespace School_Manager
{
    /// <summary>
    /// Renames a job title in jobtitle and the staff holding it.
    /// </summary>
    public class edit_jobtitle : edit_academic_year
    {
        public edit_jobtitle()
            : base("Job Title", "Edit Job Title Form",
                "jobtitle.title_name", "staff.job_title")
        {
        }
    }
}

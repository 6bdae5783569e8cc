namespace School_Manager
{
    /// <summary>
    /// Adds a job title to jobtitle.
    /// </summary>
    public class add_jobtitle : add_class
    {
        public add_jobtitle()
            : base("Job Title", "jobtitle.title_name", "Add Job Title Form")
        {
        }
    }
}

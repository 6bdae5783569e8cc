namespace School_Manager
{
    /// <summary>
    /// Adds a subject name to subjects.
    /// </summary>
    public class add_subject : add_class
    {
        public add_subject()
            : base("Subject Name", "subjects.subj_name", "Add Subject Form")
        {
        }
    }
}

namespace School_Manager
{
    /// <summary>
    /// Adds a term name to term_names.
    /// </summary>
    public class add_term : add_class
    {
        public add_term()
            : base("Term Name", "term_names.term_name", "Add Term Form")
        {
        }
    }
}

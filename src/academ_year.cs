namespace School_Manager
{
    /// <summary>
    /// Starts an academic year: adds its name (e.g. 2026/2027) to academic_year.
    /// </summary>
    public class academ_year : add_class
    {
        public academ_year()
            : base("Academic Year", "academic_year.acad_year_name", "Start Academic Year Form")
        {
        }
    }
}

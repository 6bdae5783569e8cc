namespace School_Manager
{
    /// <summary>
    /// Adds a course name to course.
    /// </summary>
    public class add_course : add_class
    {
        public add_course()
            : base("Course Name", "course.course_name", "Add Course Form")
        {
        }
    }
}

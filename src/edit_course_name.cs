/*
 * Reuses the rename screen for course names, with course.course_name as the only column.
 */
namespace School_Manager
{
    /// <summary>
    /// Renames a course.
    /// </summary>
    public class edit_course_name : edit_academic_year
    {
        public edit_course_name()
            : base("Course Name", "Edit Course Name Form",
                "course.course_name")
        {
        }
    }
}

namespace School_Manager
{
    /// <summary>
    /// Renames a class in class, the students' class and every class_name column.
    /// </summary>
    public class edit_class_name : edit_academic_year
    {
        public edit_class_name()
            : base("Class Name", "Edit Class Name Form",
                "class.class_name", "student_cur.class", "teach_cls.class_name", "teacher_subject.class_name", "register.class_name", "terminal_report.class_name", "recorded_term_scores.class_name", "fee_class.class_name", "term_fees.class_name")
        {
        }
    }
}

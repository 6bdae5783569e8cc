namespace School_Manager
{
    /// <summary>
    /// Renames a subject wherever it is stored.
    /// </summary>
    public class edit_subject : edit_academic_year
    {
        public edit_subject()
            : base("Subject Name", "Edit Subject Name Form",
                "subjects.subj_name", "teacher_subject.subj_name", "terminal_report.subject", "recorded_term_scores.subj_name")
        {
        }
    }
}

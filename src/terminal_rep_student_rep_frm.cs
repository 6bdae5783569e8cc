namespace School_Manager
{
    /// <summary>
    /// Shows terminal_rep_stud1 in a docked report viewer; the caller fills the report before Show.
    /// </summary>
    public class terminal_rep_student_rep_frm : report_frm
    {
        public terminal_rep_stud terminal_rep_stud1;

        public terminal_rep_student_rep_frm()
            : this(new terminal_rep_stud())
        {
        }

        private terminal_rep_student_rep_frm(terminal_rep_stud report)
            : base(report, "Student Terminal Report")
        {
            this.terminal_rep_stud1 = report;
        }
    }
}

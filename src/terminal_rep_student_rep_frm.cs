using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Shows terminal_rep_stud1 in a docked report viewer; the caller fills the report before Show.
    /// </summary>
    public class terminal_rep_student_rep_frm : Form
    {
        public terminal_rep_stud terminal_rep_stud1;
        private CrystalReportViewer crystalReportViewer1;

        public terminal_rep_student_rep_frm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.terminal_rep_stud1 = new terminal_rep_stud();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.terminal_rep_stud1;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "terminal_rep_student_rep_frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Student Terminal Report";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows an already filled ReportDocument in a viewer that fills an 800 by 600 window. The caller
 * builds the report; the constructor only attaches it and sets the caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// A window showing one filled report in a docked viewer; shared by the list reports.
    /// </summary>
    public class report_frm : Form
    {
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;

        public report_frm(ReportDocument report, string title)
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, because the viewer field is null until then.
            this.crystalReportViewer1.ReportSource = report;
            this.Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "report_frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

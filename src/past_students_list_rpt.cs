/*
 * Shows a report of past students for one completion year. Load fills the year drop-down with the
 * distinct completion_year values in student_old. Show copies the students of the chosen year into
 * a DataSet table named "students", binds it to a new ReportDocument with title and year
 * parameters, and opens it in a report_frm window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace School_Manager
{
    /// <summary>
    /// Completion year -> report of the past students (student_old) who completed that year.
    /// </summary>
    public class past_students_list_rpt : Form
    {
        private Label label1;
        private ComboBox completion_year;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public past_students_list_rpt()
        {
            this.InitializeComponent();
        }

        private void past_students_list_rpt_Load(object sender, EventArgs e)
        {
            try
            {
                // With no rows in student_old the list stays empty, so its Text is blank and Show
                // stops at the empty-year check.
                this.completion_year.DataSource = new dbase().return_query_result("select distinct completion_year from student_old order by completion_year");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.completion_year.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Completion Year] to proceed.", "Empty Completion Year", 2);
                    return;
                }
                DataSet ds = new DataSet();
                // The trailing argument fills @p0. The table name "students" and the parameter
                // names "title" and "completion_year" must match the report, because SetDataSource
                // and SetParameterValue bind by name.
                new dbase().moveData("select sid,surname,onames,sex,parent_telephone,parent_mobile from student_old where completion_year=@p0 order by sid", "students", ds, this.completion_year.Text);
                ReportDocument rpt = new ReportDocument();
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("title", "Past Students");
                rpt.SetParameterValue("completion_year", this.completion_year.Text);
                // Show is modeless, so several report windows can be open while this form stays
                // usable.
                new report_frm(rpt, "Past Students - " + this.completion_year.Text).Show();
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.completion_year = new ComboBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Completion Year:";
            this.completion_year.DropDownStyle = ComboBoxStyle.DropDownList;
            this.completion_year.Location = new Point(150, 20);
            this.completion_year.Name = "completion_year";
            this.completion_year.Size = new Size(230, 23);
            this.button3.Location = new Point(150, 60);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Show";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(280, 60);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Close";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.completion_year);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "past_students_list_rpt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Past Students List";
            this.Load += new EventHandler(this.past_students_list_rpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Prints every terminal report one student has in a chosen academic year. Load fills the student
 * and year pickers. The Generate click finds the terms of that year that have terminal_report rows
 * for the student. It then calls terminal_rpt.printTerminalReport once per term, in term order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Student + academic year -> the student's terminal report for each term of that year.
    /// </summary>
    public class academic_rpt : Form
    {
        private Label label1;
        private Label label2;
        private ComboBox student_id;
        private ComboBox acad_year;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public academic_rpt()
        {
            this.InitializeComponent();
        }

        private void academic_rpt_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.student_id.DataSource = db.return_query_result("select sid from student_cur order by sid");
                this.acad_year.DataSource = db.return_query_result("select distinct acad_year from term_info order by acad_year");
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
                if (this.student_id.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Student ID] to proceed.", "Empty Student ID", 2);
                    return;
                }
                if (this.acad_year.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Academic Year] to proceed.", "Empty Academic Year", 2);
                    return;
                }
                // Arguments bind in order, so @p0 is the student and @p1 the year. term_id is cast
                // to text to compare with terminal_report.term_id. Ordering by start_date and then
                // id prints the reports in calendar order. Each row comes back as id~name.
                ArrayList terms = new dbase().return_query_result2("select term_id,term_name from term_info t where acad_year=@p1 and exists(select 1 from terminal_report r where r.sid=@p0 and r.term_id=cast(t.term_id as varchar(20))) order by start_date,term_id", this.student_id.Text, this.acad_year.Text);
                // When no term is found the message shows and the loop below runs zero times, so
                // nothing prints.
                if (terms.Count == 0)
                    dbase.msg("No terminal scores exist for the information provided.", "Invalid Information", 2);
                // The id part is parsed to int for the print call, and the name part is passed as
                // the term's display name.
                foreach (string term in terms)
                    terminal_rpt.printTerminalReport(int.Parse(term.Split('~')[0]), this.student_id.Text, this.acad_year.Text, term.Split('~')[1]);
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
            this.label2 = new Label();
            this.student_id = new ComboBox();
            this.acad_year = new ComboBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Student ID:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 58);
            this.label2.Text = "Academic Year:";
            this.student_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.student_id.Location = new Point(150, 20);
            this.student_id.Name = "student_id";
            this.student_id.Size = new Size(230, 23);
            this.acad_year.DropDownStyle = ComboBoxStyle.DropDownList;
            this.acad_year.Location = new Point(150, 55);
            this.acad_year.Name = "acad_year";
            this.acad_year.Size = new Size(230, 23);
            this.button3.Location = new Point(150, 95);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Generate";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(280, 95);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Close";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.student_id);
            this.Controls.Add(this.acad_year);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "academic_rpt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Terminal Reports - Academic Year";
            this.Load += new EventHandler(this.academic_rpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

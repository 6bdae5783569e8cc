/*
 * Prints the terminal report of every student in a chosen class who has scores for a chosen term.
 * Classes and years load when the form opens. Each change of year reloads that year's term names.
 * Generate resolves the term id from year and name, finds the class's students with
 * terminal_report rows for that term, and passes each one to terminal_rpt.printTerminalReport in
 * sid order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Class + year + term -> the terminal report of each student of the class who has scores
    /// for that term.
    /// </summary>
    public class class_rpt : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox class_name;
        private ComboBox acad_year;
        private ComboBox term_name;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public class_rpt()
        {
            this.InitializeComponent();
        }

        private void class_rpt_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                // Classes are listed by class_order first and then by name, so the list follows
                // the order set for the classes.
                this.class_name.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
                // Assigning DataSource selects the first year. This raises
                // acad_year_SelectedIndexChanged, which fills the term list for that year.
                this.acad_year.DataSource = db.return_query_result("select distinct acad_year from term_info order by acad_year");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void acad_year_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Terms are ordered by start date and then id, so they appear in the order they
                // ran within the year.
                this.term_name.DataSource = new dbase().return_query_result("select term_name from term_info where acad_year=@p0 order by start_date,term_id", this.acad_year.Text);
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
                if (this.class_name.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Class Name] to proceed.", "Empty Class Name", 2);
                    return;
                }
                // Year and term are checked together because both are needed to find a single
                // term_id.
                if (this.acad_year.Text.Trim() == "" || this.term_name.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Academic Year] and [Term Name] to proceed.", "Empty Term", 2);
                    return;
                }
                dbase db = new dbase();
                // Element [0] takes the first matching term_id, and the same id is then used for
                // the student query and for printing.
                string term_id = db.return_query_result("select term_id from term_info where acad_year=@p0 and term_name=@p1", this.acad_year.Text, this.term_name.Text)[0].ToString();
                // The exists clause leaves out students of the class who have no scores for this
                // term. Only the sids that remain are printed.
                ArrayList students = db.return_query_result("select sid from student_cur s where class=@p0 and exists(select 1 from terminal_report r where r.sid=s.sid and r.term_id=@p1) order by sid", this.class_name.Text, term_id);
                // No return is needed here, because an empty list just makes the loop below run
                // zero times.
                if (students.Count == 0)
                    dbase.msg("No terminal scores exist for the information provided.", "Invalid Information", 2);
                foreach (string sid in students)
                    terminal_rpt.printTerminalReport(int.Parse(term_id), sid, this.acad_year.Text, this.term_name.Text);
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
            this.label3 = new Label();
            this.class_name = new ComboBox();
            this.acad_year = new ComboBox();
            this.term_name = new ComboBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Class:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 58);
            this.label2.Text = "Academic Year:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 93);
            this.label3.Text = "Term:";
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.class_name.Location = new Point(150, 20);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(230, 23);
            this.acad_year.DropDownStyle = ComboBoxStyle.DropDownList;
            this.acad_year.Location = new Point(150, 55);
            this.acad_year.Name = "acad_year";
            this.acad_year.Size = new Size(230, 23);
            this.acad_year.SelectedIndexChanged += new EventHandler(this.acad_year_SelectedIndexChanged);
            this.term_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.term_name.Location = new Point(150, 90);
            this.term_name.Name = "term_name";
            this.term_name.Size = new Size(230, 23);
            this.button3.Location = new Point(150, 130);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Generate";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(280, 130);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Close";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 175);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.class_name);
            this.Controls.Add(this.acad_year);
            this.Controls.Add(this.term_name);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "class_rpt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Class Terminal Reports";
            this.Load += new EventHandler(this.class_rpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

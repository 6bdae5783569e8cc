/*
 * Builds a bill report for one student and term. Load fills the student list from student_cur and
 * the year list from the distinct years in term_info, and choosing a year reloads that year's
 * terms. Show looks up the term_id, copies that term's fee debits into the "fees" table, and runs
 * one summary query for the name and three totals. All of these become report parameters.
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
    /// Student + year + term -> bill: that term's fee debits, arrears (balance of every other
    /// account row) and the total due.
    /// </summary>
    public class studentBillMN : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox student_id;
        private ComboBox acad_year;
        private ComboBox term_name;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public studentBillMN()
        {
            this.InitializeComponent();
        }

        private void studentBillMN_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.student_id.DataSource = db.return_query_result("select sid from student_cur order by sid");
                // Binding acad_year raises its SelectedIndexChanged, so the terms of the first
                // year load without a separate call.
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
                // Terms are listed by start_date, with term_id breaking ties, so they appear in
                // the order they run.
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
                if (this.student_id.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Student ID] to proceed.", "Empty Student ID", 2);
                    return;
                }
                if (this.acad_year.Text.Trim() == "" || this.term_name.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Academic Year] and [Term Name] to proceed.", "Empty Term", 2);
                    return;
                }
                dbase db = new dbase();
                // The year and term texts both come from term_info, so [0] takes the term_id of
                // the row those lists were built from.
                string term_id = db.return_query_result("select term_id from term_info where acad_year=@p0 and term_name=@p1", this.acad_year.Text, this.term_name.Text)[0].ToString();
                DataSet ds = new DataSet();
                // Only rows with debit>0 become fee lines, so a payment in this term lowers the
                // totals but is not listed.
                db.moveData("select description,debit as amount from student_account where sid=@p0 and term_id=@p1 and debit>0 order by trans_id", "fees", ds, this.student_id.Text, term_id);
                // Rows of other terms and rows without a term (payments, other debits) make the arrears.
                string[] bill = db.return_query_result2("select (select surname+' '+onames from student_cur where sid=@p0),coalesce(sum(case when term_id=@p1 then debit-credit end),0),coalesce(sum(case when term_id=@p1 then 0 else debit-credit end),0),coalesce(sum(debit-credit),0) from student_account where sid=@p0", this.student_id.Text, term_id)[0].ToString().Split('~');
                ReportDocument rpt = new ReportDocument();
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("title", "Student Bill");
                rpt.SetParameterValue("student_id", this.student_id.Text);
                rpt.SetParameterValue("student_name", bill[0]);
                rpt.SetParameterValue("academic_year", this.acad_year.Text);
                rpt.SetParameterValue("term_name", this.term_name.Text);
                rpt.SetParameterValue("term_fees", bill[1]);
                rpt.SetParameterValue("arrears", bill[2]);
                rpt.SetParameterValue("total_due", bill[3]);
                // The report looks up each parameter by the names set above, so those names must
                // match the report's.
                new report_frm(rpt, "Student Bill - " + this.student_id.Text).Show();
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
            this.student_id = new ComboBox();
            this.acad_year = new ComboBox();
            this.term_name = new ComboBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Student ID:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 58);
            this.label2.Text = "Academic Year:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 93);
            this.label3.Text = "Term:";
            this.student_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.student_id.Location = new Point(150, 20);
            this.student_id.Name = "student_id";
            this.student_id.Size = new Size(230, 23);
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
            this.button3.Text = "Show";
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
            this.Controls.Add(this.student_id);
            this.Controls.Add(this.acad_year);
            this.Controls.Add(this.term_name);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "studentBillMN";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Student Bill";
            this.Load += new EventHandler(this.studentBillMN_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

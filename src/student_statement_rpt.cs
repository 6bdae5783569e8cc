/*
 * Fills a student list when the form opens. On Show, it reads the chosen student's account rows
 * into a DataSet table named statement, along with the student's name and total balance. It passes
 * all of this to a Crystal Reports document shown in report_frm. The balance column is a window
 * sum of debit minus credit, so each row carries the balance after that entry.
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
    /// Student -> statement of the student's account rows by date with a running balance.
    /// </summary>
    public class student_statement_rpt : Form
    {
        private Label label1;
        private ComboBox student_id;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public student_statement_rpt()
        {
            this.InitializeComponent();
        }

        private void student_statement_rpt_Load(object sender, EventArgs e)
        {
            try
            {
                this.student_id.DataSource = new dbase().return_query_result("select sid from student_cur order by sid");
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
                dbase db = new dbase();
                DataSet ds = new DataSet();
                // trans_id orders entries that share a date, so the running sum is fixed for
                // same-day rows. For example, debits of 100 and 30 followed by a credit of 50 give
                // balances 100, 130 and 80.
                db.moveData("select to_char(trans_date,'YYYY-MM-DD') as trans_date,description,debit,credit,sum(debit-credit) over (order by trans_date,trans_id) as balance from student_account where sid=@p0 order by trans_date,trans_id", "statement", ds, this.student_id.Text);
                // The query returns one row whose two columns come back joined with '~'. Index 0
                // is the name and index 1 the overall balance, which coalesce turns into 0 for a
                // student with no account rows.
                string[] student = db.return_query_result2("select surname+' '+onames,(select coalesce(sum(debit)-sum(credit),0) from student_account where sid=@p0) from student_cur where sid=@p0", this.student_id.Text)[0].ToString().Split('~');
                ReportDocument rpt = new ReportDocument();
                rpt.SetDataSource(ds);
                // Each parameter name passed here must match a parameter defined in the report.
                rpt.SetParameterValue("title", "Student Statement");
                rpt.SetParameterValue("student_id", this.student_id.Text);
                rpt.SetParameterValue("student_name", student[0]);
                rpt.SetParameterValue("balance", student[1]);
                // Show opens the report without blocking, so this form stays usable for another
                // student.
                new report_frm(rpt, "Student Statement - " + this.student_id.Text).Show();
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
            this.student_id = new ComboBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Student ID:";
            this.student_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.student_id.Location = new Point(130, 20);
            this.student_id.Name = "student_id";
            this.student_id.Size = new Size(250, 23);
            this.button3.Location = new Point(130, 60);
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
            this.Controls.Add(this.student_id);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "student_statement_rpt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Student Statement";
            this.Load += new EventHandler(this.student_statement_rpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

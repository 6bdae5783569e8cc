/*
 * Shows a report of one class's students, chosen by the query the form was built with. The public
 * constructor supplies the debt-free query, and derived forms pass their own title and query
 * through the protected constructor. Show runs the stored query with the class as @p0, binds the
 * result as the "students" table and opens it in a report_frm.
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
    /// Class -> report of its active students with a balance of 0 or less. select_class_form2 and
    /// select_class_form3 are the same screen with their own title and query (@p0 = the class).
    /// </summary>
    public class select_class_form : Form
    {
        /// <summary>A student's balance, for queries on student_cur s.</summary>
        protected const string balance = "(select coalesce(sum(debit)-sum(credit),0) from student_account a where a.sid=s.sid)";
        private Label label1;
        private ComboBox class_name;
        private Button button3;
        private Button button4;
        private IContainer components = null;
        private string title;
        private string query;

        /// <summary>
        /// A student is listed when debits minus credits in student_account come to 0 or less.
        /// Coalesce makes a student with no account rows count as 0, so such students are listed
        /// too.
        /// </summary>
        public select_class_form()
            : this("Debt Free Students", "select sid,surname,onames from student_cur s where class=@p0 and state='active' and " + balance + "<=0 order by sid")
        {
        }

        /// <summary>
        /// title and query are stored before InitializeComponent; Show reads them later.
        /// </summary>
        protected select_class_form(string title, string query)
        {
            this.title = title;
            this.query = query;
            this.InitializeComponent();
            // Name comes from the runtime type, so each derived form gets its own name without
            // overriding anything.
            this.Name = this.GetType().Name;
            this.Text = title;
        }

        private void select_class_form_Load(object sender, EventArgs e)
        {
            try
            {
                this.class_name.DataSource = new dbase().return_query_result("select class_name from class order by class_order,class_name");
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
                DataSet ds = new DataSet();
                new dbase().moveData(this.query, "students", ds, this.class_name.Text);
                ReportDocument rpt = new ReportDocument();
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("title", this.title);
                rpt.SetParameterValue("class", this.class_name.Text);
                // Only queries that return a balance column get total_balance. Compute sums that
                // column over all rows; for example, balances 20, -5 and 0 give 15.
                if (ds.Tables["students"].Columns.Contains("balance"))
                    rpt.SetParameterValue("total_balance", ds.Tables["students"].Compute("sum(balance)", ""));
                new report_frm(rpt, this.title + " - " + this.class_name.Text).Show();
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
            this.class_name = new ComboBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Class:";
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.class_name.Location = new Point(130, 20);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(250, 23);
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
            this.Controls.Add(this.class_name);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.select_class_form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

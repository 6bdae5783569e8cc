/*
 * Lists the ids of active students. Choosing one shows the student's name and, when enabled, the
 * balance. Save validates the fields, then inserts a student_account row dated current_date, with
 * the amount placed in the column chosen at construction. After a successful save it refreshes the
 * balance and clears the inputs. The public constructor fixes credit, "Payment" and a visible
 * balance. The protected constructor lets a derived screen choose the column, the noun used in
 * messages, the title and whether the balance is shown. Those three fields are read by every
 * handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Records a student's payment as a credit dated today; the student's name and balance are
    /// shown, and the message gives the new balance. debit_form is this screen writing a debit,
    /// without the balance.
    /// </summary>
    public class fee_payment : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label student_name;
        private Label balance;
        private ComboBox student_id;
        private TextBox description;
        private TextBox amount;
        private Button button3;
        private Button button4;
        private IContainer components = null;
        /// <summary>
        /// This is joined into the insert SQL as text, not passed as a parameter. It is set only by
        /// the constructor and must be a student_account column name.
        /// </summary>
        private string column;
        /// <summary>
        /// This noun is used as-is in the success message and lowercased in the failure message,
        /// for example "Payment" and "payment".
        /// </summary>
        private string what;
        private bool show_balance;

        public fee_payment()
            : this("credit", "Payment", "Fee Payment Form", true)
        {
        }

        /// <summary>
        /// column is the student_account amount column written: debit or credit.
        /// </summary>
        protected fee_payment(string column, string what, string title, bool show_balance)
        {
            this.InitializeComponent();
            this.column = column;
            this.what = what;
            // The chained assignment sets both the flag and the label's visibility. When the flag
            // is false, the balance is never queried or shown.
            this.show_balance = this.balance.Visible = show_balance;
            this.Text = title;
        }

        private void fee_payment_Load(object sender, EventArgs e)
        {
            try
            {
                // Only students whose state is 'active' can be chosen.
                this.student_id.DataSource = new dbase().return_query_result("select sid from student_cur where state='active' order by sid");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void student_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                // The SQL + joins surname and onames with a space. If no row is found, the name
                // label is left blank.
                ArrayList result = db.return_query_result("select surname+' '+onames from student_cur where sid=@p0", this.student_id.Text);
                this.student_name.Text = result.Count > 0 ? result[0].ToString() : "";
                if (this.show_balance)
                    this.balance.Text = "Balance: " + this.get_balance(db);
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private string get_balance(dbase db)
        {
            // The balance is total debits minus total credits over all of the student's rows. For
            // example, debits of 500 and credits of 200 give 300. An aggregate with no group by
            // always returns one row, so [0] exists. coalesce turns a student with no rows into 0
            // instead of null.
            return db.return_query_result("select coalesce(sum(debit),0)-coalesce(sum(credit),0) from student_account where sid=@p0", this.student_id.Text)[0].ToString();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The chain yields the first empty field in screen order: student, description,
                // then amount. An empty string means all three are filled.
                string empty = this.student_id.Text == "" ? "Student ID" : this.description.Text.Trim() == "" ? "Description" : this.amount.Text.Trim() == "" ? "Amount" : "";
                if (empty != "")
                {
                    dbase.msg("Provide value for [" + empty + "] to proceed.", "Empty Field", 2);
                    return;
                }
                dbase db = new dbase();
                if (!db.is_number(this.amount.Text.Trim()))
                {
                    dbase.msg("Amount must be a number.", "Invalid Amount", 2);
                    return;
                }
                // The date comes from the database's current_date, not from the client clock. The
                // description and amount are trimmed before they are stored.
                if (db.execute_query("insert into student_account(sid,trans_date,description," + this.column + ")values(@p0,current_date,@p1,@p2)", this.student_id.Text, this.description.Text.Trim(), this.amount.Text.Trim()))
                {
                    // The balance is re-read after the insert, so the message shows the figure
                    // after saving. For example, a balance of 300 and a payment of 100 give
                    // "Payment saved successfully. New Balance: 200".
                    if (this.show_balance)
                        this.balance.Text = "Balance: " + this.get_balance(db);
                    dbase.msg(this.what + " saved successfully." + (this.show_balance ? " New " + this.balance.Text : ""), "Success", 1);
                    // The selected student is kept, so more rows can be entered for the same
                    // student.
                    this.description.Text = this.amount.Text = "";
                }
                else
                    dbase.msg("System could not save " + this.what.ToLower() + ".", "Unexpected Error Occured", 0);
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
            this.student_name = new Label();
            this.balance = new Label();
            this.student_id = new ComboBox();
            this.description = new TextBox();
            this.amount = new TextBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Student ID:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 128);
            this.label2.Text = "Description:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 163);
            this.label3.Text = "Amount:";
            this.student_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.student_id.Location = new Point(130, 20);
            this.student_id.Name = "student_id";
            this.student_id.Size = new Size(250, 24);
            this.student_id.SelectedIndexChanged += new EventHandler(this.student_id_SelectedIndexChanged);
            this.student_name.AutoSize = true;
            this.student_name.Location = new Point(130, 58);
            this.student_name.Name = "student_name";
            this.balance.AutoSize = true;
            this.balance.Location = new Point(130, 93);
            this.balance.Name = "balance";
            this.description.Location = new Point(130, 125);
            this.description.Name = "description";
            this.description.Size = new Size(250, 23);
            this.amount.Location = new Point(130, 160);
            this.amount.Name = "amount";
            this.amount.Size = new Size(250, 23);
            this.button3.Location = new Point(130, 200);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Save";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(280, 200);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Cancel";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 245);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.student_name, this.balance, this.student_id, this.description, this.amount, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "fee_payment";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.fee_payment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Fills the class and fee drop-downs from the class and fees tables. On Save it requires all three
 * fields and a numeric amount, then hands off to save. The default save inserts a fee_class row,
 * but refuses if that class and fee pair already has one. load_lists and save are virtual and the
 * input controls are protected, so a derived screen can change how the lists are filled and what
 * Save writes without touching the validation. Unlike the form_rows screens, the controls here are
 * placed by fixed coordinates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Sets the amount of one fee for one class in fee_class (one row per class and fee).
    /// edit_fee_class reuses this screen to change an amount already set.
    /// </summary>
    public class fee_class : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// The inputs are protected so that overrides of load_lists and save can read and fill
        /// them.
        /// </summary>
        protected ComboBox class_name;
        protected ComboBox fee_name;
        protected TextBox amount;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public fee_class()
        {
            this.InitializeComponent();
        }

        private void fee_class_Load(object sender, EventArgs e)
        {
            try
            {
                this.load_lists(new dbase());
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
                if (this.class_name.Text == "" || this.fee_name.Text == "" || this.amount.Text.Trim() == "")
                {
                    // The nested conditional names the first empty field in screen order: class,
                    // then fee, then amount. For example, a class chosen with no fee gives
                    // "[Fee]". Only the amount is trimmed for this check.
                    dbase.msg("Provide value for [" + (this.class_name.Text == "" ? "Class" : this.fee_name.Text == "" ? "Fee" : "Amount") + "] to proceed.", "Empty Field", 2);
                    return;
                }
                dbase db = new dbase();
                // Validation happens before save, so any override of save always receives a
                // non-empty amount that passed is_number.
                if (!db.is_number(this.amount.Text.Trim()))
                {
                    dbase.msg("Amount must be a number.", "Invalid Amount", 2);
                    return;
                }
                this.save(db);
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// The default list filler. Classes are ordered by class_order first, then by name.
        /// </summary>
        protected virtual void load_lists(dbase db)
        {
            this.class_name.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
            this.fee_name.DataSource = db.return_query_result("select fee_name from fees order by fee_name");
        }

        /// <summary>
        /// The default write is an insert of the class, fee and trimmed amount. It is preceded by a
        /// duplicate check on the class and fee pair.
        /// </summary>
        protected virtual void save(dbase db)
        {
            // Any existing row for the pair blocks the insert, whatever amount it holds.
            if (db.return_query_result("select amount from fee_class where class_name=@p0 and fee_name=@p1", this.class_name.Text, this.fee_name.Text).Count > 0)
            {
                dbase.msg(this.fee_name.Text + " is already set for " + this.class_name.Text + ".", "Invalid Operation", 2);
                return;
            }
            if (db.execute_query("insert into fee_class(class_name,fee_name,amount)values(@p0,@p1,@p2)", this.class_name.Text, this.fee_name.Text, this.amount.Text.Trim()))
            {
                dbase.msg("Class fee saved successfully.", "Success", 1);
                // Only the amount is cleared, so the class and fee stay selected for the next
                // entry.
                this.amount.Text = "";
            }
            else
                dbase.msg("System could not save class fee.", "Unexpected Error Occured", 0);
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
            this.fee_name = new ComboBox();
            this.amount = new TextBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Class:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 58);
            this.label2.Text = "Fee:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 93);
            this.label3.Text = "Amount:";
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.class_name.Location = new Point(130, 20);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(250, 24);
            this.fee_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fee_name.Location = new Point(130, 55);
            this.fee_name.Name = "fee_name";
            this.fee_name.Size = new Size(250, 24);
            this.amount.Location = new Point(130, 90);
            this.amount.Name = "amount";
            this.amount.Size = new Size(250, 23);
            this.button3.Location = new Point(130, 130);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Save";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(280, 130);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Cancel";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 175);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.class_name, this.fee_name, this.amount, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "fee_class";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Class Fees Setup Form";
            this.Load += new EventHandler(this.fee_class_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Creates a login in users. The Save click requires a user name and a password, and checks that
 * the confirmation matches. It rejects a name already present, then inserts the pair and clears
 * all three boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Adds a system user (name and confirmed password) to users.
    /// </summary>
    public class add_user : Form
    {
        private TextBox user_name;
        private TextBox password;
        private TextBox confirm_password;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public add_user()
        {
            this.InitializeComponent();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The || stops at the first blank field, so only that one is reported.
                if (form_rows.empty(this.user_name, "User Name") || form_rows.empty(this.password, "Password"))
                    return;
                // The comparison is exact and untrimmed, so a trailing space in one box counts as
                // a mismatch. The password is also saved untrimmed, while the user name is trimmed
                // for both the lookup and the insert.
                if (this.password.Text != this.confirm_password.Text)
                {
                    dbase.msg("The passwords do not match.", "Invalid Operation", 2);
                    return;
                }
                dbase db = new dbase();
                if (db.return_query_result("select user_name from users where user_name=@p0", this.user_name.Text.Trim()).Count > 0)
                {
                    dbase.msg("User " + this.user_name.Text.Trim() + " already exists.", "Invalid Operation", 2);
                    return;
                }
                if (db.execute_query("insert into users(user_name,password)values(@p0,@p1)", this.user_name.Text.Trim(), this.password.Text))
                {
                    dbase.msg("User saved successfully.", "Success", 1);
                    // All three boxes are cleared, so the next entry starts with no password
                    // carried over.
                    this.user_name.Text = this.password.Text = this.confirm_password.Text = "";
                }
                else
                    dbase.msg("System could not save user.", "Unexpected Error Occured", 0);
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
            this.user_name = new TextBox { Name = "user_name" };
            this.password = new TextBox { Name = "password", PasswordChar = '*' };
            this.confirm_password = new TextBox { Name = "confirm_password", PasswordChar = '*' };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "User Name:", "Password:", "Confirm Password:" }, new Control[] { this.user_name, this.password, this.confirm_password }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "add_user";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Add System User Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

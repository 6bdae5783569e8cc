/*
 * Checks a typed user name and current password against users, then rewrites that user's row with
 * a new name and/or password. If the new-name box is left blank, the old name is kept. If the
 * new-password box is left blank, the current password is kept. There is no Load handler, because
 * every field is typed in by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Lets a user who gives the current password change the user name and/or the password.
    /// </summary>
    public class edit_user_details : Form
    {
        private TextBox user_name;
        private TextBox current_password;
        private TextBox new_user_name;
        private TextBox password;
        private TextBox confirm_password;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_user_details()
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
                // Only the user name and current password are required. The new name and new
                // password may both be blank, which rewrites the row with its old values.
                if (form_rows.empty(this.user_name, "User Name") || form_rows.empty(this.current_password, "Current Password"))
                    return;
                // This runs before the database lookup. Two empty new-password boxes match, which
                // means "keep the current password".
                if (this.password.Text != this.confirm_password.Text)
                {
                    dbase.msg("The passwords do not match.", "Invalid Operation", 2);
                    return;
                }
                dbase db = new dbase();
                // The user name is trimmed but the password is not, so spaces inside the current
                // password must be typed exactly.
                if (db.return_query_result("select user_name from users where user_name=@p0 and password=@p1", this.user_name.Text.Trim(), this.current_password.Text).Count == 0)
                {
                    dbase.msg("Wrong user name or current password.", "Invalid Operation", 2);
                    return;
                }
                // A blank new name falls back to the trimmed old name. For example, " clerk " with
                // an empty new-name box is written back as "clerk".
                string name = this.new_user_name.Text.Trim() == "" ? this.user_name.Text.Trim() : this.new_user_name.Text.Trim();
                // @p0, the old name, selects the row. @p1 is the chosen name, and @p2 is the new
                // password, or the current one when the new-password box is blank.
                if (db.execute_query("update users set user_name=@p1,password=@p2 where user_name=@p0", this.user_name.Text.Trim(), name, this.password.Text == "" ? this.current_password.Text : this.password.Text))
                    dbase.msg("User details saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save user details.", "Unexpected Error Occured", 0);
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
            this.current_password = new TextBox { Name = "current_password", PasswordChar = '*' };
            this.new_user_name = new TextBox { Name = "new_user_name" };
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
            form_rows.layout(this, new[] { "User Name:", "Current Password:", "New User Name:", "New Password:", "Confirm Password:" }, new Control[] { this.user_name, this.current_password, this.new_user_name, this.password, this.confirm_password }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "edit_user_details";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Current User Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

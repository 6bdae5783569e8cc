/*
 * Fills a drop-down with every user name and, on Save, writes a new password to the chosen user's
 * row. Before writing, it checks that a user and a new password are given and that the
 * confirmation matches. No current password is asked for here. Any exception is shown through
 * dbase.msg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Sets a new password (with confirmation) for a user picked from users.
    /// </summary>
    public class edit_user : Form
    {
        private ComboBox user_name;
        private TextBox password;
        private TextBox confirm_password;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_user()
        {
            this.InitializeComponent();
        }

        private void edit_user_Load(object sender, EventArgs e)
        {
            try
            {
                // Every row of users is listed, ordered by name, with no filter.
                this.user_name.DataSource = new dbase().return_query_result("select user_name from users order by user_name");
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
                // The confirmation box gets no empty check of its own. The exact match on the next
                // step fails whenever it differs from a non-empty password.
                if (form_rows.empty(this.user_name, "User Name") || form_rows.empty(this.password, "New Password"))
                    return;
                // The comparison is exact and untrimmed, so a trailing space in only one box
                // counts as a mismatch.
                if (this.password.Text != this.confirm_password.Text)
                {
                    dbase.msg("The passwords do not match.", "Invalid Operation", 2);
                    return;
                }
                // @p0, the chosen user name, selects the row and @p1 is the new password. The
                // arguments follow the parameter numbers, not their order in the SQL.
                if (new dbase().execute_query("update users set password=@p1 where user_name=@p0", this.user_name.Text, this.password.Text))
                    dbase.msg("Password saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save password.", "Unexpected Error Occured", 0);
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
            this.user_name = new ComboBox { Name = "user_name", DropDownStyle = ComboBoxStyle.DropDownList };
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
            form_rows.layout(this, new[] { "User Name:", "New Password:", "Confirm Password:" }, new Control[] { this.user_name, this.password, this.confirm_password }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "edit_user";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit System User Form";
            this.Load += new EventHandler(this.edit_user_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

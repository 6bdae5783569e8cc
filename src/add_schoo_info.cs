/*
 * Inserts the school's details as the only school_info row. The Save click requires a school name
 * and refuses when any row already exists. Otherwise it inserts the four trimmed values, with the
 * fields laid out in label order by form_rows.layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Saves the school's name, address, telephone and email as the one school_info row.
    /// </summary>
    public class add_schoo_info : Form
    {
        private TextBox school_name;
        private TextBox address;
        private TextBox telephone;
        private TextBox email;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public add_schoo_info()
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
                // Only the school name is required; address, telephone and email may be blank and
                // are saved as empty trimmed strings.
                if (form_rows.empty(this.school_name, "School Name"))
                    return;
                dbase db = new dbase();
                // Any existing row blocks the insert, whatever its name, which keeps this screen
                // from adding a second row.
                if (db.return_query_result("select school_name from school_info", new object[0]).Count > 0)
                {
                    dbase.msg("School information already exists; edit it instead.", "Invalid Operation", 2);
                    return;
                }
                if (db.execute_query("insert into school_info(school_name,address,telephone,email)values(@p0,@p1,@p2,@p3)", this.school_name.Text.Trim(), this.address.Text.Trim(), this.telephone.Text.Trim(), this.email.Text.Trim()))
                    dbase.msg("School information saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save school information.", "Unexpected Error Occured", 0);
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
            this.school_name = new TextBox { Name = "school_name" };
            this.address = new TextBox { Name = "address" };
            this.telephone = new TextBox { Name = "telephone" };
            this.email = new TextBox { Name = "email" };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "School Name:", "Address:", "Telephone:", "Email:" }, new Control[] { this.school_name, this.address, this.telephone, this.email }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "add_schoo_info";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Add School Information Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Reads the first row of school_info into four text boxes on Load and writes the edited values
 * back on Save. If the table is empty, Load shows a message and leaves the boxes blank. Save
 * requires only a school name; the other fields may be empty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Edits the one school_info row.
    /// </summary>
    public class edit_school_info : Form
    {
        private TextBox school_name;
        private TextBox address;
        private TextBox telephone;
        private TextBox email;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_school_info()
        {
            this.InitializeComponent();
        }

        private void edit_school_info_Load(object sender, EventArgs e)
        {
            try
            {
                // Each returned row is one '~'-joined string. The split gives name, address,
                // telephone and email at indices 0 to 3.
                ArrayList rows = new dbase().return_query_result2("select school_name,address,telephone,email from school_info");
                if (rows.Count == 0)
                {
                    dbase.msg("Add the school information first.", "Invalid Operation", 2);
                    return;
                }
                string[] row = rows[0].ToString().Split('~');
                this.school_name.Text = row[0];
                this.address.Text = row[1];
                this.telephone.Text = row[2];
                this.email.Text = row[3];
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
                if (form_rows.empty(this.school_name, "School Name"))
                    return;
                dbase db = new dbase();
                // The update has no where clause, so it writes every row of school_info; with one
                // row, that is the row shown. Values are trimmed and bind in @p0..@p3 order.
                if (db.execute_query("update school_info set school_name=@p0,address=@p1,telephone=@p2,email=@p3", this.school_name.Text.Trim(), this.address.Text.Trim(), this.telephone.Text.Trim(), this.email.Text.Trim()))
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

        /// <summary>
        /// Captions and text boxes are passed to form_rows.layout as parallel arrays, with Save and
        /// Cancel last.
        /// </summary>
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
            this.Name = "edit_school_info";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit School Information Form";
            this.Load += new EventHandler(this.edit_school_info_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

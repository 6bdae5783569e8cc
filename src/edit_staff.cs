/*
 * Lists staff ids from staff in a drop-down and, on selection, loads that member's surname, other
 * names, sex, job title and telephone. Sex and job title are drop-down lists, so stored values are
 * matched to list entries rather than typed. Save requires a staff id and surname, then updates
 * the row by staff_id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Edits the details of a staff member picked by staff id.
    /// </summary>
    public class edit_staff : Form
    {
        private ComboBox staff_id;
        private TextBox surname;
        private TextBox onames;
        private ComboBox sex;
        private ComboBox job_title;
        private TextBox telephone;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_staff()
        {
            this.InitializeComponent();
        }

        private void edit_staff_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                // Sex items and job titles are filled before staff_id gets its DataSource.
                // Assigning that list selects the first id and runs the selection handler, which
                // looks up values in these lists.
                this.sex.Items.AddRange(new object[] { "Male", "Female" });
                this.job_title.DataSource = db.return_query_result("select title_name from jobtitle order by title_name");
                this.staff_id.DataSource = db.return_query_result("select staff_id from staff order by staff_id");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void staff_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Fields come back '~'-joined in select order: surname 0, onames 1, sex 2,
                // job_title 3, telephone 4. A missing id makes [0] throw into the catch.
                string[] row = new dbase().return_query_result2("select surname,onames,sex,job_title,telephone from staff where staff_id=@p0", this.staff_id.Text)[0].ToString().Split('~');
                this.surname.Text = row[0];
                this.onames.Text = row[1];
                // FindStringExact returns -1 when the stored text matches no entry. That leaves
                // the list with no selection instead of showing a wrong value.
                this.sex.SelectedIndex = this.sex.FindStringExact(row[2]);
                this.job_title.SelectedIndex = this.job_title.FindStringExact(row[3]);
                this.telephone.Text = row[4];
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
                if (form_rows.empty(this.staff_id, "Staff ID") || form_rows.empty(this.surname, "Surname"))
                    return;
                dbase db = new dbase();
                // staff_id binds to @p0 and the rest bind to @p1..@p5 in argument order. Sex and
                // job title come from fixed lists and are passed untrimmed.
                if (db.execute_query("update staff set surname=@p1,onames=@p2,sex=@p3,job_title=@p4,telephone=@p5 where staff_id=@p0", this.staff_id.Text, this.surname.Text.Trim(), this.onames.Text.Trim(), this.sex.Text, this.job_title.Text, this.telephone.Text.Trim()))
                    dbase.msg("Staff saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save staff.", "Unexpected Error Occured", 0);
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
            this.staff_id = new ComboBox { Name = "staff_id", DropDownStyle = ComboBoxStyle.DropDownList };
            this.surname = new TextBox { Name = "surname" };
            this.onames = new TextBox { Name = "onames" };
            this.sex = new ComboBox { Name = "sex", DropDownStyle = ComboBoxStyle.DropDownList };
            this.job_title = new ComboBox { Name = "job_title", DropDownStyle = ComboBoxStyle.DropDownList };
            this.telephone = new TextBox { Name = "telephone" };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.staff_id.SelectedIndexChanged += new EventHandler(this.staff_id_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "Staff ID:", "Surname:", "Other Names:", "Sex:", "Job Title:", "Telephone:" }, new Control[] { this.staff_id, this.surname, this.onames, this.sex, this.job_title, this.telephone }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "edit_staff";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Staff Form";
            this.Load += new EventHandler(this.edit_staff_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

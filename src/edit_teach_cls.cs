/*
 * Offers the classes already listed in teach_cls and all staff ids, and on Save reassigns the
 * chosen class's teacher. Only existing teach_cls rows can be changed; this form adds none.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Changes the teacher of a class picked from teach_cls.
    /// </summary>
    public class edit_teach_cls : Form
    {
        private ComboBox class_name;
        private ComboBox staff_id;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_teach_cls()
        {
            this.InitializeComponent();
        }

        private void edit_teach_cls_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                // Classes come from teach_cls rather than class, so a class without a row there
                // cannot be picked.
                this.class_name.DataSource = db.return_query_result("select class_name from teach_cls order by class_name");
                this.staff_id.DataSource = db.return_query_result("select staff_id from staff order by staff_id");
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
                // Both selections are checked before any database call is made.
                if (form_rows.empty(this.class_name, "Class") || form_rows.empty(this.staff_id, "New Staff ID"))
                    return;
                // class_name binds to @p0 in the where clause and staff_id binds to @p1 in the set
                // clause.
                if (new dbase().execute_query("update teach_cls set staff_id=@p1 where class_name=@p0", this.class_name.Text, this.staff_id.Text))
                    dbase.msg("Class teacher saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save class teacher.", "Unexpected Error Occured", 0);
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
        /// Captions and drop-downs are passed to form_rows.layout as parallel arrays. No selection
        /// handler is wired, because nothing is loaded per class.
        /// </summary>
        private void InitializeComponent()
        {
            this.class_name = new ComboBox { Name = "class_name", DropDownStyle = ComboBoxStyle.DropDownList };
            this.staff_id = new ComboBox { Name = "staff_id", DropDownStyle = ComboBoxStyle.DropDownList };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "Class:", "New Staff ID:" }, new Control[] { this.class_name, this.staff_id }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "edit_teach_cls";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Teacher Class Form";
            this.Load += new EventHandler(this.edit_teach_cls_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Fills staff, subject and class drop-downs when the form opens. On Save it adds a teacher_subject
 * row for the three chosen values, unless that exact combination is already stored. The required
 * fields are checked through form_rows.empty in screen order. form_rows.layout builds the three
 * labelled rows together with the Save and Cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Assigns a staff member to teach a subject in a class (teacher_subject).
    /// </summary>
    public class teacher_subject : Form
    {
        private ComboBox staff_id;
        private ComboBox subj_name;
        private ComboBox class_name;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public teacher_subject()
        {
            this.InitializeComponent();
        }

        private void teacher_subject_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists load in screen order. An exception in one leaves the later lists unset
                // and is shown once by the catch.
                dbase db = new dbase();
                this.staff_id.DataSource = db.return_query_result("select staff_id from staff order by staff_id");
                this.subj_name.DataSource = db.return_query_result("select subj_name from subjects order by subj_name");
                this.class_name.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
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
                if (form_rows.empty(this.staff_id, "Staff ID") || form_rows.empty(this.subj_name, "Subject") || form_rows.empty(this.class_name, "Class"))
                    return;
                dbase db = new dbase();
                // The duplicate check uses all three values, so a teacher may take the same
                // subject in another class, or another subject in the same class. For example, one
                // teacher with one subject in two classes is stored as two separate rows.
                if (db.return_query_result("select staff_id from teacher_subject where staff_id=@p0 and subj_name=@p1 and class_name=@p2", this.staff_id.Text, this.subj_name.Text, this.class_name.Text).Count > 0)
                {
                    dbase.msg(this.staff_id.Text + " already teaches " + this.subj_name.Text + " in " + this.class_name.Text + ".", "Invalid Operation", 2);
                    return;
                }
                // Values bind in the same order as in the check above: @p0 staff, @p1 subject, @p2
                // class.
                if (db.execute_query("insert into teacher_subject(staff_id,subj_name,class_name)values(@p0,@p1,@p2)", this.staff_id.Text, this.subj_name.Text, this.class_name.Text))
                    dbase.msg("Teacher subject saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save teacher subject.", "Unexpected Error Occured", 0);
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
            this.subj_name = new ComboBox { Name = "subj_name", DropDownStyle = ComboBoxStyle.DropDownList };
            this.class_name = new ComboBox { Name = "class_name", DropDownStyle = ComboBoxStyle.DropDownList };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "Staff ID:", "Subject:", "Class:" }, new Control[] { this.staff_id, this.subj_name, this.class_name }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "teacher_subject";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Teacher To Subject Form";
            this.Load += new EventHandler(this.teacher_subject_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

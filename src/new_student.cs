/*
 * Collects a new student's details and inserts them as one row of student_cur. Load fills the
 * class drop-down from the class table. Save requires a non-blank Student ID and Surname, rejects
 * an ID already in student_cur, and then inserts the trimmed values with the state set to
 * 'active'. Every error is caught and passed to dbase.msg, so the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Adds a student to student_cur with every detail; the student starts 'active'.
    /// </summary>
    public class new_student : Form
    {
        private TextBox student_id, surname, onames, residence, resident_addrs, hometown, hometown_addrs;
        private TextBox parent_telephone, parent_mobile, parent_email, previous_schools;
        private ComboBox sex, class_name;
        private DateTimePicker dob;
        private Button button3, button4;
        private IContainer components = null;

        public new_student()
        {
            this.InitializeComponent();
        }

        private void new_student_Load(object sender, EventArgs e)
        {
            try
            {
                this.class_name.DataSource = new dbase().return_query_result("select class_name from class order by class_order,class_name");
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
                // Trim makes a box holding only spaces count as empty.
                if (this.student_id.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Student ID] to proceed.", "Empty Student ID", 2);
                    return;
                }
                if (this.surname.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Surname] to proceed.", "Empty Surname", 2);
                    return;
                }
                dbase db = new dbase();
                // The ID is trimmed the same way here and in the insert, so ' A12 ' and 'A12'
                // count as the same student.
                if (db.return_query_result("select sid from student_cur where sid=@p0", this.student_id.Text.Trim()).Count > 0)
                {
                    dbase.msg("Student ID " + this.student_id.Text.Trim() + " already exists.", "Invalid Operation", 2);
                    return;
                }
                // Fourteen values fill @p0 to @p13 in this order. The date of birth goes as
                // yyyy-MM-dd text. Sex and class go untrimmed because both are drop-down lists
                // limited to their own items.
                if (db.execute_query("insert into student_cur(sid,surname,onames,sex,dob,residence,resident_addrs,hometown,hometown_addrs,parent_telephone,parent_mobile,parent_email,previous_schools,class,state)values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,'active')",
                    this.student_id.Text.Trim(), this.surname.Text.Trim(), this.onames.Text.Trim(), this.sex.Text, this.dob.Value.ToString("yyyy-MM-dd"),
                    this.residence.Text.Trim(), this.resident_addrs.Text.Trim(), this.hometown.Text.Trim(), this.hometown_addrs.Text.Trim(), this.parent_telephone.Text.Trim(),
                    this.parent_mobile.Text.Trim(), this.parent_email.Text.Trim(), this.previous_schools.Text.Trim(), this.class_name.Text))
                {
                    dbase.msg("Student saved successfully.", "Success", 1);
                    // Only the ID and name boxes are cleared; every other field keeps its value
                    // after a save.
                    this.student_id.Text = this.surname.Text = this.onames.Text = "";
                }
                else
                    dbase.msg("System could not save student.", "Unexpected Error Occured", 0);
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
        /// The local add&lt;T&gt; lays each label and control pair out in two columns. Rows 0 to 6
        /// go at x=20 and later rows at x=420, with y=20+35*(row%7) and the control 160 pixels
        /// right of its label. For example resident_addrs is row 7, so its box sits at (580,20).
        /// The last row, previous_schools (row 13), lands at y=230, above the buttons at y=270.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int row = 0;
            T add<T>(string name, string text) where T : Control, new()
            {
                int x = row < 7 ? 20 : 420, y = 20 + 35 * (row % 7);
                row++;
                this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = text });
                T c = new T { Location = new Point(x + 160, y), Name = name, Size = new Size(200, 23) };
                this.Controls.Add(c);
                return c;
            }
            this.student_id = add<TextBox>("student_id", "Student ID:");
            this.surname = add<TextBox>("surname", "Surname:");
            this.onames = add<TextBox>("onames", "Other Names:");
            this.sex = add<ComboBox>("sex", "Sex:");
            this.sex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sex.Items.AddRange(new object[] { "Male", "Female" });
            this.sex.SelectedIndex = 0;
            this.dob = add<DateTimePicker>("dob", "Date of Birth:");
            this.dob.Format = DateTimePickerFormat.Short;
            this.class_name = add<ComboBox>("class_name", "Class:");
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.residence = add<TextBox>("residence", "Residence:");
            this.resident_addrs = add<TextBox>("resident_addrs", "Residential Address:");
            this.hometown = add<TextBox>("hometown", "Hometown:");
            this.hometown_addrs = add<TextBox>("hometown_addrs", "Hometown Address:");
            this.parent_telephone = add<TextBox>("parent_telephone", "Parent Telephone:");
            this.parent_mobile = add<TextBox>("parent_mobile", "Parent Mobile:");
            this.parent_email = add<TextBox>("parent_email", "Parent Email:");
            this.previous_schools = add<TextBox>("previous_schools", "Previous Schools:");
            this.button3 = new Button { Location = new Point(420, 270), Name = "button3", Size = new Size(100, 28), Text = "Save" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(680, 270), Name = "button4", Size = new Size(100, 28), Text = "Cancel" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.Controls.AddRange(new Control[] { this.button3, this.button4 });
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(810, 315);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "new_student";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Add Student Form";
            this.Load += new EventHandler(this.new_student_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

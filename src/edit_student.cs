/*
 * One form does two jobs, chosen by the mode string. "drop" sets the picked student's state to
 * 'dropped', and any other value saves all edited details. Load fills classes in class_order order
 * and lists active students only. Picking a student reads thirteen fields from student_cur into
 * the controls. In edit mode, Save requires a surname and writes every field back by sid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Picks an active student and, by mode, saves changed details ("edit") or sets the state to
    /// 'dropped' ("drop").
    /// </summary>
    public class edit_student : Form
    {
        /// <summary>
        /// This is compared only with "drop"; every other value, including null, means edit.
        /// </summary>
        private string mode;
        private ComboBox student_id, sex, class_name;
        private TextBox surname, onames, residence, resident_addrs, hometown, hometown_addrs;
        private TextBox parent_telephone, parent_mobile, parent_email, previous_schools;
        private DateTimePicker dob;
        private Button button3, button4;
        private IContainer components = null;

        public edit_student(string mode)
        {
            // Title and button text are set after InitializeComponent, because that call creates
            // button3 without any text.
            this.mode = mode;
            this.InitializeComponent();
            this.Text = mode == "drop" ? "Drop Student Form" : "Edit Student Form";
            this.button3.Text = mode == "drop" ? "Drop" : "Save";
        }

        private void edit_student_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.class_name.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
                // Classes load first because setting the student list selects the first sid and
                // runs the selection handler, which sets class_name.Text from this list.
                this.student_id.DataSource = db.return_query_result("select sid from student_cur where state='active' order by sid");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void student_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ArrayList result = new dbase().return_query_result2("select surname,onames,sex,to_char(dob,'YYYY-MM-DD'),residence,resident_addrs,hometown,hometown_addrs,parent_telephone,parent_mobile,parent_email,previous_schools,class from student_cur where sid=@p0", this.student_id.Text);
                if (result.Count == 0)
                    return;
                string[] f = result[0].ToString().Split('~');
                // Boxes are indexed like the select's fields. The nulls at 2 and 3 skip sex and
                // dob, which are set below. For example, f[4] goes to residence and f[11] goes to
                // previous_schools.
                TextBox[] boxes = { this.surname, this.onames, null, null, this.residence, this.resident_addrs, this.hometown, this.hometown_addrs, this.parent_telephone, this.parent_mobile, this.parent_email, this.previous_schools };
                for (int i = 0; i < boxes.Length; i++)
                    if (boxes[i] != null)
                        boxes[i].Text = f[i];
                this.sex.Text = f[2];
                // An empty date leaves the picker on its previous value instead of failing in
                // DateTime.Parse.
                if (f[3] != "")
                    this.dob.Value = DateTime.Parse(f[3]);
                this.class_name.Text = f[12];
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
                if (this.student_id.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Student ID] to proceed.", "Empty Student ID", 2);
                    return;
                }
                dbase db = new dbase();
                if (this.mode == "drop")
                {
                    if (db.execute_query("update student_cur set state='dropped' where sid=@p0", this.student_id.Text))
                    {
                        dbase.msg("Student dropped successfully.", "Success", 1);
                        // Reloading re-runs the active-only query, so the dropped student leaves
                        // the list.
                        this.edit_student_Load(sender, e);
                    }
                    else
                        dbase.msg("System could not drop student.", "Unexpected Error Occured", 0);
                    return;
                }
                if (this.surname.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Surname] to proceed.", "Empty Surname", 2);
                    return;
                }
                // sid binds to @p0 and the rest bind to @p1..@p13 in argument order. dob is
                // written as a yyyy-MM-dd string.
                if (db.execute_query("update student_cur set surname=@p1,onames=@p2,sex=@p3,dob=@p4,residence=@p5,resident_addrs=@p6,hometown=@p7,hometown_addrs=@p8,parent_telephone=@p9,parent_mobile=@p10,parent_email=@p11,previous_schools=@p12,class=@p13 where sid=@p0",
                    this.student_id.Text, this.surname.Text.Trim(), this.onames.Text.Trim(), this.sex.Text, this.dob.Value.ToString("yyyy-MM-dd"),
                    this.residence.Text.Trim(), this.resident_addrs.Text.Trim(), this.hometown.Text.Trim(), this.hometown_addrs.Text.Trim(), this.parent_telephone.Text.Trim(),
                    this.parent_mobile.Text.Trim(), this.parent_email.Text.Trim(), this.previous_schools.Text.Trim(), this.class_name.Text))
                    dbase.msg("Student details saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save student details.", "Unexpected Error Occured", 0);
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
        /// The local add&lt;T&gt; places each label and control in two columns of seven. Rows 0 to
        /// 6 sit at x 20, row 7 onward at x 420, and y = 20 + 35 × (row mod 7). So resident_addrs,
        /// the eighth, lands at (420, 20) with its control at x 580. Controls are created in field
        /// order, so reordering these calls moves them on screen.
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
            this.student_id = add<ComboBox>("student_id", "Student ID:");
            this.student_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.student_id.SelectedIndexChanged += new EventHandler(this.student_id_SelectedIndexChanged);
            this.surname = add<TextBox>("surname", "Surname:");
            this.onames = add<TextBox>("onames", "Other Names:");
            this.sex = add<ComboBox>("sex", "Sex:");
            this.sex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sex.Items.AddRange(new object[] { "Male", "Female" });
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
            this.button3 = new Button { Location = new Point(420, 270), Name = "button3", Size = new Size(100, 28) };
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
            this.Name = "edit_student";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.edit_student_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

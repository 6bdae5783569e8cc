/*
 * Loads the class list when the form opens, fills the grid with the active students of the chosen
 * class, and on Save writes one register row per grid row for the picked date. Save builds a list
 * of statements and a list of parameter arrays in step: a delete first, then one insert per
 * student. It hands both lists to general_trans together, so earlier rows for that class and date
 * are removed before the new ones are added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Marks a class's register for a date; saving the same class and date again replaces it.
    /// </summary>
    public class student_register : Form
    {
        private Label label1, label2;
        private ComboBox class_name;
        private DateTimePicker reg_date;
        private DataGridView dataGridView1;
        private Button button3, button4;
        private IContainer components = null;

        public student_register()
        {
            this.InitializeComponent();
        }

        private void student_register_Load(object sender, EventArgs e)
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

        private void class_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs each time the selected class changes; the class text is the only value,
                // bound as @p0.
                new dbase().show_table3("select sid,surname,onames from student_cur where state='active' and class=@p0 order by sid", this.dataGridView1, this.class_name.Text);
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
                // The combo is a DropDownList, so the user cannot type into it and its text is
                // empty only when the class query returned no rows.
                if (this.class_name.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Class Name] to proceed.", "Empty Class Name", 2);
                    return;
                }
                // The date is formatted as yyyy-MM-dd so the same calendar day always gives the
                // same parameter string, whatever the machine's culture.
                string date = this.reg_date.Value.ToString("yyyy-MM-dd");
                // Entry 0 clears existing rows for this class and date before any insert. Entry i
                // of queries always pairs with entry i of values. With an empty grid, only this
                // delete runs.
                List<string> queries = new List<string> { "delete from register where class_name=@p0 and reg_date=@p1" };
                List<object[]> values = new List<object[]> { new object[] { this.class_name.Text, date } };
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    queries.Add("insert into register(sid,class_name,reg_date,present)values(@p0,@p1,@p2,@p3)");
                    // Cell 0 is the Student ID column and cell 3 is the Present check box. A check
                    // box cell that was never touched holds null, which is saved as false.
                    values.Add(new object[] { row.Cells[0].Value.ToString(), this.class_name.Text, date, Convert.ToBoolean(row.Cells[3].Value ?? false) });
                }
                if (new dbase().general_trans(queries.ToArray(), values.ToArray()))
                    dbase.msg("Register saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save register.", "Unexpected Error Occured", 0);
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
        /// The grid gets three read-only text columns followed by the editable Present check box at
        /// index 3, which button3_Click reads. AllowUserToAddRows is off, so the save loop never
        /// meets a blank placeholder row.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView { AllowUserToAddRows = false, Location = new Point(20, 60), Name = "dataGridView1", Size = new Size(560, 350) };
            this.SuspendLayout();
            this.label1 = new Label { AutoSize = true, Location = new Point(20, 23), Text = "Class Name:" };
            this.class_name = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 20), Name = "class_name", Size = new Size(200, 23) };
            this.class_name.SelectedIndexChanged += new EventHandler(this.class_name_SelectedIndexChanged);
            this.label2 = new Label { AutoSize = true, Location = new Point(360, 23), Text = "Date:" };
            this.reg_date = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(420, 20), Name = "reg_date", Size = new Size(150, 23) };
            this.dataGridView1.Columns.Add("sid", "Student ID");
            this.dataGridView1.Columns.Add("surname", "Surname");
            this.dataGridView1.Columns.Add("onames", "Other Name(s)");
            this.dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "present", HeaderText = "Present" });
            for (int i = 0; i < 3; i++)
                this.dataGridView1.Columns[i].ReadOnly = true;
            this.button3 = new Button { Location = new Point(130, 425), Name = "button3", Size = new Size(100, 28), Text = "Save" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(370, 425), Name = "button4", Size = new Size(100, 28), Text = "Cancel" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(600, 470);
            this.Controls.AddRange(new Control[] { this.label1, this.class_name, this.label2, this.reg_date, this.dataGridView1, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "student_register";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mark Register Form";
            this.Load += new EventHandler(this.student_register_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Moves the ticked active students of one class to another class in a single general_trans call.
 * Choosing a From class lists its active students in the grid and presets To to the class with the
 * next higher class_order. Promote builds one update per ticked row, sends them all together, and
 * then reloads the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Moves the ticked active students of one class to another, by default the next class by
    /// class_order.
    /// </summary>
    public class promote_class : Form
    {
        private Label label1, label2;
        private ComboBox from_class, to_class;
        private DataGridView dataGridView1;
        private Button button3, button4;
        private IContainer components = null;

        public promote_class()
        {
            this.InitializeComponent();
        }

        private void promote_class_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                // to_class is bound first. Binding from_class raises its SelectedIndexChanged,
                // whose handler sets to_class.Text, and that can only select a class once to_class
                // holds its items.
                this.to_class.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
                this.from_class.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void from_class_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                db.show_table3("select sid,surname,onames from student_cur where state='active' and class=@p0 order by sid", this.dataGridView1, this.from_class.Text);
                // The subquery reads the From class's class_order, and limit 1 keeps the lowest
                // order above it. With orders 1, 2 and 3, choosing the order-1 class presets the
                // order-2 class. For the highest class nothing comes back and To keeps its current
                // choice.
                ArrayList next = db.return_query_result("select class_name from class where class_order>(select class_order from class where class_name=@p0) order by class_order limit 1", this.from_class.Text);
                if (next.Count > 0)
                    this.to_class.Text = next[0].ToString();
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
                if (this.to_class.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [To Class] to proceed.", "Empty Class Name", 2);
                    return;
                }
                List<string> queries = new List<string>();
                List<object[]> values = new List<object[]>();
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    // Column 3 is the Promote check box and column 0 holds the sid. A cell never
                    // ticked holds null, which ?? false turns into not selected.
                    if (!Convert.ToBoolean(row.Cells[3].Value ?? false))
                        continue;
                    queries.Add("update student_cur set class=@p0 where sid=@p1");
                    // Each update gets its own value pair: the target class for @p0 and that row's
                    // sid for @p1.
                    values.Add(new object[] { this.to_class.Text, row.Cells[0].Value.ToString() });
                }
                if (new dbase().general_trans(queries.ToArray(), values.ToArray()))
                {
                    dbase.msg("Selected students promoted successfully.", "Success", 1);
                    // Reloading with the same From class drops the moved students, since they no
                    // longer match class=@p0.
                    this.from_class_SelectedIndexChanged(sender, e);
                }
                else
                    dbase.msg("System could not promote selected students.", "Unexpected Error Occured", 0);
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
            this.dataGridView1 = new DataGridView { AllowUserToAddRows = false, Location = new Point(20, 60), Name = "dataGridView1", Size = new Size(560, 350) };
            this.SuspendLayout();
            this.label1 = new Label { AutoSize = true, Location = new Point(20, 23), Text = "From Class:" };
            this.from_class = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 20), Name = "from_class", Size = new Size(170, 23) };
            this.from_class.SelectedIndexChanged += new EventHandler(this.from_class_SelectedIndexChanged);
            this.label2 = new Label { AutoSize = true, Location = new Point(310, 23), Text = "To Class:" };
            this.to_class = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(400, 20), Name = "to_class", Size = new Size(170, 23) };
            this.dataGridView1.Columns.Add("sid", "Student ID");
            this.dataGridView1.Columns.Add("surname", "Surname");
            this.dataGridView1.Columns.Add("onames", "Other Name(s)");
            this.dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "promote", HeaderText = "Promote" });
            for (int i = 0; i < 3; i++)
                this.dataGridView1.Columns[i].ReadOnly = true;
            this.button3 = new Button { Location = new Point(130, 425), Name = "button3", Size = new Size(100, 28), Text = "Promote" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(370, 425), Name = "button4", Size = new Size(100, 28), Text = "Cancel" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(600, 470);
            this.Controls.AddRange(new Control[] { this.label1, this.from_class, this.label2, this.to_class, this.dataGridView1, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "promote_class";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Class Promotion Form";
            this.Load += new EventHandler(this.promote_class_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Searches with a parameterised query whose single parameter is the typed text wrapped in %
 * wildcards, and shows the result in a read-only grid. The public constructor supplies the student
 * query and headers. The protected one lets a subclass pass its own title, query and headers, all
 * stored before any search can run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Lists the current students whose id or names contain the text typed. staff_search is this
    /// screen with its own query and columns.
    /// </summary>
    public class student_search : Form
    {
        private Label label1;
        private TextBox search_text;
        private DataGridView dataGridView1;
        private Button button3, button4;
        private IContainer components = null;
        private string query;

        public student_search()
            : this("Student Search Form", "select sid,surname,onames,sex,class from student_cur where state='active' and (sid ilike @p0 or surname ilike @p0 or onames ilike @p0) order by sid",
                "Student ID", "Surname", "Other Name(s)", "Sex", "Class")
        {
        }

        /// <summary>
        /// query takes the text as @p0; one grid column per header.
        /// </summary>
        protected student_search(string title, string query, params string[] headers)
        {
            this.InitializeComponent();
            this.query = query;
            // Columns are added after InitializeComponent has built the grid, giving exactly one
            // column per header in the order passed.
            foreach (string header in headers)
                this.dataGridView1.Columns.Add(header, header);
            this.Text = title;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.search_text.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Search Text] to proceed.", "Empty Search Text", 2);
                    return;
                }
                // The trimmed text is wrapped in %, so 'ann' becomes '%ann%' and, through ilike,
                // matches any id or name containing ann in any letter case. The empty check above
                // keeps a bare '%%' from listing every active student.
                new dbase().show_table3(this.query, this.dataGridView1, "%" + this.search_text.Text.Trim() + "%");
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
            this.dataGridView1 = new DataGridView { AllowUserToAddRows = false, ReadOnly = true, Location = new Point(20, 60), Name = "dataGridView1", Size = new Size(645, 350) };
            this.SuspendLayout();
            this.label1 = new Label { AutoSize = true, Location = new Point(20, 23), Text = "Search Text:" };
            this.search_text = new TextBox { Location = new Point(130, 20), Name = "search_text", Size = new Size(250, 23) };
            this.button3 = new Button { Location = new Point(400, 18), Name = "button3", Size = new Size(100, 28), Text = "Search" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(520, 18), Name = "button4", Size = new Size(100, 28), Text = "Close" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(685, 430);
            this.Controls.AddRange(new Control[] { this.label1, this.search_text, this.button3, this.button4, this.dataGridView1 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

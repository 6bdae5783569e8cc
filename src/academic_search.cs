/*
 * Lists one student's subject marks, total, grade and position for a chosen year and term in a
 * read-only grid. Load fills the three pickers. The Search click runs one joined query and hands
 * the grid to show_table3 to fill, then warns when nothing came back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Shows one student's terminal_report rows for an academic year and term.
    /// </summary>
    public class academic_search : Form
    {
        private ComboBox student_id, academic_year, term_name;
        private DataGridView dataGridView1;
        private Button button3, button4;
        private IContainer components = null;

        public academic_search()
        {
            this.InitializeComponent();
        }

        private void academic_search_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.student_id.DataSource = db.return_query_result("select sid from student_cur order by sid");
                this.academic_year.DataSource = db.return_query_result("select distinct acad_year from term_info order by acad_year");
                this.term_name.DataSource = db.return_query_result("select distinct term_name from term_info order by term_name");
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
                // term_info.term_id is cast to text to match terminal_report.term_id. Year and
                // term are not checked here; an empty pick matches no term and leaves the grid
                // empty.
                new dbase().show_table3("select r.subject,r.class_mark,r.exam_mark,r.total_score,r.grade,r.cls_position from terminal_report r join term_info t on r.term_id=t.term_id::text where r.sid=@p0 and t.acad_year=@p1 and t.term_name=@p2 order by r.subject",
                    this.dataGridView1, this.student_id.Text, this.academic_year.Text, this.term_name.Text);
                // This count works because AllowUserToAddRows is false; otherwise the blank
                // new-row line would make it at least 1 even with no results.
                if (this.dataGridView1.Rows.Count == 0)
                    dbase.msg("No terminal scores exist for the information provided.", "Invalid Information", 2);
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
            this.student_id = new ComboBox();
            this.academic_year = new ComboBox();
            this.term_name = new ComboBox();
            this.dataGridView1 = new DataGridView { AllowUserToAddRows = false, ReadOnly = true, Location = new Point(20, 130), Name = "dataGridView1", Size = new Size(660, 300) };
            this.SuspendLayout();
            ComboBox[] boxes = { this.student_id, this.academic_year, this.term_name };
            string[] names = { "student_id", "academic_year", "term_name" };
            string[] texts = { "Student ID:", "Academic Year:", "Term:" };
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { AutoSize = true, Location = new Point(20, 23 + 35 * i), Text = texts[i] });
                boxes[i].DropDownStyle = ComboBoxStyle.DropDownList;
                boxes[i].Location = new Point(140, 20 + 35 * i);
                boxes[i].Name = names[i];
                boxes[i].Size = new Size(200, 23);
                this.Controls.Add(boxes[i]);
            }
            this.button3 = new Button { Location = new Point(380, 18), Name = "button3", Size = new Size(100, 28), Text = "Search" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(380, 88), Name = "button4", Size = new Size(100, 28), Text = "Close" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.dataGridView1.Columns.Add("subject", "Subject");
            this.dataGridView1.Columns.Add("class_mark", "Class Mark");
            this.dataGridView1.Columns.Add("exam_mark", "Exam Mark");
            this.dataGridView1.Columns.Add("total_score", "Total");
            this.dataGridView1.Columns.Add("grade", "Grade");
            this.dataGridView1.Columns.Add("cls_position", "Position");
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(700, 450);
            this.Controls.AddRange(new Control[] { this.button3, this.button4, this.dataGridView1 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "academic_search";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Academic Search Form";
            this.Load += new EventHandler(this.academic_search_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Records one subject's class and exam marks for every active student of a class in one term.
 * Choosing a class or subject loads the students into the grid, unless a recorded_term_scores
 * marker says the sheet was already recorded. Record checks every mark before anything is written.
 * It then resolves the term, builds one terminal_report insert per student plus the marker insert,
 * and passes them all to general_trans. The term_id field links the two steps: Record sets it, and
 * later class or subject changes use it in their check.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// One subject's class and exam marks for a class, both typed out of 100 and stored converted
    /// (class x 0.3, exam x 0.7) with total, grade, position and the recorded_term_scores marker.
    /// </summary>
    public class class_scores : Form
    {
        /// <summary>
        /// This is the id of the term last resolved by Record. It is null before the first Record.
        /// </summary>
        private string term_id;
        private ComboBox class_name, subject, academic_year, term_name;
        private DataGridView terminal_grid;
        private Button button3, button4;
        private IContainer components = null;

        public class_scores()
        {
            this.InitializeComponent();
        }

        private void class_scores_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.subject.DataSource = db.return_query_result("select distinct subj_name from subjects order by subj_name");
                this.academic_year.DataSource = db.return_query_result("select distinct acad_year_name from academic_year order by acad_year_name");
                this.term_name.DataSource = db.return_query_result("select distinct term_name from term_names order by term_name");
                this.class_name.DataSource = db.return_query_result("select distinct class_name from class order by class_name");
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
                dbase db = new dbase();
                // term_id stays null until a Record click finds the term, as in the converted sheet.
                if (db.return_query_result("select * from recorded_term_scores where term_id=@p0 and class_name=@p1 and subj_name=@p2", this.term_id ?? "", this.class_name.Text, this.subject.Text).Count > 0)
                    dbase.msg("Terminal scores have been recorded for selected class and subject.", "Invalid Operation", 2);
                else
                    db.show_table3("select sid,surname,onames from student_cur where state='active' and class=@p0 order by sid", this.terminal_grid, this.class_name.Text);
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
                dbase db = new dbase();
                // This check refuses a second recording for the same class, subject, term name and
                // year. It matches on names, because term_id is not known until further down.
                if (db.return_query_result("select * from recorded_term_scores where class_name=@p0 and subj_name=@p1 and term_name=@p2 and acad_year_name=@p3", this.class_name.Text, this.subject.Text, this.term_name.Text, this.academic_year.Text).Count > 0)
                {
                    dbase.msg("Terminal scores have been recorded for selected class and subject.", "Invalid Operation", 0);
                    return;
                }
                // AllowUserToAddRows is off, so every row counted is a student row with no empty
                // new-entry row.
                int count = this.terminal_grid.Rows.Count;
                // Column 0 holds the class mark and column 1 the exam mark, both stored already
                // scaled.
                double[,] marks = new double[count, 2];
                ArrayList totals = new ArrayList();
                string[] names = { "class mark", "exam mark" };
                for (int i = 0; i < count; i++)
                {
                    for (int m = 0; m < 2; m++)
                    {
                        // Grid columns 3 and 4 are the class and exam mark columns. Columns 0 to 2
                        // are read-only student details.
                        object value = this.terminal_grid.Rows[i].Cells[3 + m].Value;
                        if (value == null || value.ToString().Trim() == "")
                        {
                            // Validation stops at the first bad cell and nothing has been written
                            // yet, so the user can correct the value and press Record again.
                            dbase.msg("Provide a value for " + names[m] + " on row " + (i + 1), "Invalid Operation", 2);
                            return;
                        }
                        if (!db.is_number(value.ToString()))
                        {
                            dbase.msg("The value provided for " + names[m] + " on row " + (i + 1) + " is not a number.", "Invalid Operation", 2);
                            return;
                        }
                        double raw = double.Parse(value.ToString());
                        if (raw < 0.0 || raw > 100.0)
                        {
                            dbase.msg(names[m] + " provided for row " + (i + 1) + " must be a number between 0 and 100 inclusively.", "Invalid Operation", 2);
                            return;
                        }
                        // The class mark is scaled by 0.3 and the exam mark by 0.7, each rounded
                        // to 2 places. For example, a class mark of 80 becomes 24 and an exam mark
                        // of 65 becomes 45.5.
                        marks[i, m] = Math.Round(raw * (m == 0 ? 0.3 : 0.7), 2);
                    }
                    // The total is the sum of the two rounded parts, for example 24 + 45.5 = 69.5.
                    // These totals are boxed doubles, and the cast to double below depends on
                    // that.
                    totals.Add(Math.Round(marks[i, 0] + marks[i, 1], 2));
                }
                // The term is looked up only after all marks pass. A term missing from term_info
                // stops the save with nothing written.
                ArrayList term = db.return_query_result("select term_id from term_info where term_name=@p0 and acad_year=@p1", this.term_name.Text, this.academic_year.Text);
                if (term.Count == 0)
                {
                    dbase.msg("Term provided is yet to start.", "Invalid Operation", 2);
                    return;
                }
                this.term_id = term[0].ToString();
                // There is one slot per student plus a final slot for the recorded_term_scores
                // marker.
                string[] queries = new string[count + 1];
                object[][] values = new object[count + 1][];
                for (int i = 0; i < count; i++)
                {
                    double total = (double)totals[i];
                    queries[i] = "insert into terminal_report(sid,class_mark,exam_mark,total_score,grade,cls_position,subject,class_name,term_id)values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)";
                    // Cells[0] is the student's sid. The grade comes from the total, and the
                    // position is worked out against the totals of every row on this sheet.
                    values[i] = new object[] { this.terminal_grid.Rows[i].Cells[0].Value.ToString(), marks[i, 0], marks[i, 1], total, db.get_grade(total), db.get_position2(total, totals), this.subject.Text, this.class_name.Text, this.term_id };
                }
                queries[count] = "insert into recorded_term_scores(term_name,subj_name,class_name,acad_year_name,term_id)values(@p0,@p1,@p2,@p3,@p4)";
                values[count] = new object[] { this.term_name.Text, this.subject.Text, this.class_name.Text, this.academic_year.Text, this.term_id };
                // Each query goes with the value array at the same index. The boolean returned by
                // general_trans chooses the success or failure message.
                if (db.general_trans(queries, values))
                    dbase.msg(this.subject.Text + " terminal report successfully recorded for " + this.class_name.Text, "Success", 1);
                else
                    dbase.msg("System could not record terminal report of " + this.subject.Text + " for " + this.class_name.Text + ".", "Unexpected Error Occured", 0);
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
            this.class_name = new ComboBox();
            this.subject = new ComboBox();
            this.academic_year = new ComboBox();
            this.term_name = new ComboBox();
            this.terminal_grid = new DataGridView { AllowUserToAddRows = false, Location = new Point(20, 95), Name = "terminal_grid", Size = new Size(600, 350) };
            this.SuspendLayout();
            ComboBox[] boxes = { this.class_name, this.subject, this.academic_year, this.term_name };
            string[] names = { "class_name", "subject", "academic_year", "term_name" };
            string[] texts = { "Class Name:", "Subject:", "Academic Year:", "Term:" };
            for (int i = 0; i < 4; i++)
            {
                this.Controls.Add(new Label { AutoSize = true, Location = new Point(20 + 300 * (i % 2), 23 + 35 * (i / 2)), Text = texts[i] });
                boxes[i].DropDownStyle = ComboBoxStyle.DropDownList;
                boxes[i].Location = new Point(140 + 300 * (i % 2), 20 + 35 * (i / 2));
                boxes[i].Name = names[i];
                boxes[i].Size = new Size(160, 23);
                this.Controls.Add(boxes[i]);
            }
            this.class_name.SelectedIndexChanged += new EventHandler(this.class_name_SelectedIndexChanged);
            this.subject.SelectedIndexChanged += new EventHandler(this.class_name_SelectedIndexChanged);
            this.terminal_grid.Columns.Add("sid", "Student ID");
            this.terminal_grid.Columns.Add("surname", "Surname");
            this.terminal_grid.Columns.Add("onames", "Other Name(s)");
            this.terminal_grid.Columns.Add("class_mark_col", "Class Mark (100)");
            this.terminal_grid.Columns.Add("exam_mark_col", "Exam Mark (100)");
            for (int i = 0; i < 3; i++)
                this.terminal_grid.Columns[i].ReadOnly = true;
            this.button3 = new Button { Location = new Point(140, 460), Name = "button3", Size = new Size(100, 28), Text = "Record" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(440, 460), Name = "button4", Size = new Size(100, 28), Text = "Cancel" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(640, 505);
            this.Controls.AddRange(new Control[] { this.terminal_grid, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "class_scores";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Terminal Scores Sheet (Raw Marks)";
            this.Load += new EventHandler(this.class_scores_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

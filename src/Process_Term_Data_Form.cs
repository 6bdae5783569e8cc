/*
 * Rebuilds the terminal_report rows of one class and term so that each student has one row per
 * subject. The Load handler fills the three pickers. The Process click resolves the term id and
 * reads the subjects that already have rows. For each subject it sums every student's class and
 * exam marks, then queues a delete followed by fresh inserts that carry total, grade and position.
 * All queued statements are handed to general_trans in a single call at the end.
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
    /// Merges each student's separate class mark and exam mark rows (One Mark) of a class and term
    /// into one row per subject with total, grade and position, so the terminal report can print.
    /// </summary>
    public class Process_Term_Data_Form : Form
    {
        /// <summary>
        /// The pickers are drop-down lists, so their Text is either one of the loaded values or
        /// empty.
        /// </summary>
        private ComboBox academic_year, term_name, class_name;
        private Button button3, button4;
        private IContainer components = null;

        public Process_Term_Data_Form()
        {
            this.InitializeComponent();
        }

        private void Process_Term_Data_Form_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.academic_year.DataSource = db.return_query_result("select distinct acad_year from term_info order by acad_year");
                this.term_name.DataSource = db.return_query_result("select distinct term_name from term_info order by term_name");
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
                if (this.class_name.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Class Name] to proceed.", "Empty Class Name", 2);
                    return;
                }
                dbase db = new dbase();
                // An empty pick or a year/term pair with no term_info row returns no rows and
                // stops at the check below; when several rows match, only the first term_id is
                // used.
                ArrayList term = db.return_query_result("select term_id from term_info where acad_year=@p0 and term_name=@p1", this.academic_year.Text, this.term_name.Text);
                if (term.Count == 0)
                {
                    dbase.msg("Term provided is yet to start.", "Invalid Operation", 2);
                    return;
                }
                string term_id = term[0].ToString(), cls = this.class_name.Text;
                // Subjects are read before anything is queued, so only subjects that already have
                // rows for this class and term get rebuilt.
                ArrayList subjects = db.return_query_result2("select distinct subject from terminal_report where class_name=@p0 and term_id=@p1 order by subject", cls, term_id);
                if (subjects.Count == 0)
                {
                    dbase.msg("No terminal scores exist for the class and term provided.", "Invalid Information", 2);
                    return;
                }
                List<string> queries = new List<string>();
                List<object[]> values = new List<object[]>();
                foreach (string subj in subjects)
                {
                    // Each subject's delete is queued before its inserts, so the merged rows
                    // replace every old row for the subject instead of being added beside them.
                    queries.Add("delete from terminal_report where class_name=@p0 and term_id=@p1 and subject=@p2");
                    values.Add(new object[] { cls, term_id, subj });
                    // Grouping by sid folds a class-mark row and an exam-mark row into one, and
                    // coalesce turns a missing side into 0. Running this again on data that is
                    // already merged sums a single row and gives the same marks back.
                    ArrayList rows = db.return_query_result2("select sid,coalesce(sum(class_mark),0),coalesce(sum(exam_mark),0) from terminal_report where class_name=@p0 and term_id=@p1 and subject=@p2 group by sid order by sid", cls, term_id, subj);
                    ArrayList totals = new ArrayList();
                    // Each row comes back as sid~class~exam; for example "S1~30~55" gives a total
                    // of 85.
                    foreach (string row in rows)
                        totals.Add(double.Parse(row.Split('~')[1]) + double.Parse(row.Split('~')[2]));
                    // Totals are all collected first because each student's position is ranked
                    // against the whole subject's totals; rows and totals share index i.
                    for (int i = 0; i < rows.Count; i++)
                    {
                        string[] f = rows[i].ToString().Split('~');
                        double total = (double)totals[i];
                        queries.Add("insert into terminal_report(sid,class_mark,exam_mark,total_score,grade,cls_position,subject,class_name,term_id)values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)");
                        // Marks are stored as parsed numbers. The grade comes from the total
                        // alone, and the position comes from the total together with the subject's
                        // full list of totals.
                        values.Add(new object[] { f[0], double.Parse(f[1]), double.Parse(f[2]), total, db.get_grade(total), db.get_position2(total, totals), subj, cls, term_id });
                    }
                }
                // Nothing is written before this call, so an exception while building the lists is
                // caught below and no statement is sent.
                if (db.general_trans(queries.ToArray(), values.ToArray()))
                    dbase.msg("Term data processed successfully.", "Success", 1);
                else
                    dbase.msg("System could not process term data.", "Unexpected Error Occured", 0);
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
            this.academic_year = new ComboBox();
            this.term_name = new ComboBox();
            this.class_name = new ComboBox();
            this.SuspendLayout();
            ComboBox[] boxes = { this.academic_year, this.term_name, this.class_name };
            string[] names = { "academic_year", "term_name", "class_name" };
            string[] texts = { "Academic Year:", "Term:", "Class Name:" };
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { AutoSize = true, Location = new Point(20, 23 + 35 * i), Text = texts[i] });
                boxes[i].DropDownStyle = ComboBoxStyle.DropDownList;
                boxes[i].Location = new Point(140, 20 + 35 * i);
                boxes[i].Name = names[i];
                boxes[i].Size = new Size(240, 23);
                this.Controls.Add(boxes[i]);
            }
            this.button3 = new Button { Location = new Point(140, 130), Name = "button3", Size = new Size(100, 28), Text = "Process" };
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4 = new Button { Location = new Point(280, 130), Name = "button4", Size = new Size(100, 28), Text = "Cancel" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 175);
            this.Controls.AddRange(new Control[] { this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "Process_Term_Data_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Process Term Data Form";
            this.Load += new EventHandler(this.Process_Term_Data_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

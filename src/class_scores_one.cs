/*
 * Lets a user enter one term's class marks or exam marks for a single subject and class, and
 * stores them as terminal_report rows. On load the pickers are filled from the database. Picking a
 * class or subject checks recorded_term_scores and, if nothing is recorded, loads that class's
 * active students into the grid. Editing a mark cell converts between the 100-point column and its
 * weighted column. Record validates every row, looks up the term id, refuses a mark type already
 * stored, and hands all inserts to general_trans as one array.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace School_Manager
{
    public partial class class_scores_one : Form
    {
        /// <summary>
        /// Written only by button3_Click from term_info and read by the class/subject check, so
        /// that check uses whatever term the last Record found; before any Record it is null, which
        /// sql_text turns into an empty string.
        /// </summary>
        string term_id;
        /// <summary>
        /// One-based row number used in validation messages; set on each pass of the validation
        /// loop.
        /// </summary>
        int counter = 0;
        public class_scores_one()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null yields an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Cancel closes the form without saving anything.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void class_scores_Load(object sender, EventArgs e)
        {
            try
            {
                // Selecting index 0 picks "Class Marks (30%)" and raises
                // mark_selection_comb_SelectedIndexChanged, so the class columns are editable and
                // the exam columns read-only before any data arrives.
                mark_selection_comb.SelectedIndex = 0;

                string sql = "select distinct class_name from class";
                ArrayList result = new ArrayList();
                ArrayList result1 = new ArrayList();
                ArrayList result3 = new ArrayList();
                ArrayList result4 = new ArrayList();

                dbase db = new dbase();
                result = db.return_query_result(sql);

                sql = "select distinct subj_name from subjects";
                result1 = db.return_query_result(sql);

                // Subject is bound before the class list, so the student load set off by selecting
                // a class already has a subject name to test against.
                subject.DataSource = result1;
                class_name.DataSource = result;
                // If the class table is empty this assignment throws, the catch shows the message,
                // and the year and term lists stay unfilled.
                class_name.SelectedIndex = 0;

                sql = "select distinct acad_year_name from academic_year order by acad_year_name";
                result3 = db.return_query_result(sql);

                academic_year.DataSource = result3;

                sql = "select distinct term_name from term_names order by term_name";

                result4 = db.return_query_result(sql);

                term_name.DataSource = result4;
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// Runs on a class change and also through subject_SelectedIndexChanged. If
        /// recorded_term_scores already has a row for this term, class and subject it warns and
        /// returns, leaving the grid as it was; otherwise it fills the grid with the class's active
        /// students.
        /// </summary>
        private void class_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                ArrayList result = new ArrayList();
                string sql = "select * from recorded_term_scores where term_id='" + sql_text(term_id) + "' and class_name='" + sql_text(class_name.Text) + "' and subj_name='" + sql_text(subject.Text) + "'";

                dbase db = new dbase();
                result = db.return_query_result(sql);

                if(result.Count>0)
                {
                    dbase.msg("Terminal scores have been recorded for selected class and subject.","Invalid Operation",2);
                    return;
                }

                result.Clear();

                // The three selected columns line up with the grid's first three columns: student
                // id, surname and other names.
                sql = "select sid,surname,onames from student_cur where state='active' and class='" + sql_text(class_name.Text) + "'";

                db.show_table3(sql, dataGridView1);

            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// Record: validate every grid row for the chosen mark type, resolve term_id, stop if that
        /// mark type is already stored, then build and run one batch of inserts. Each early return
        /// restores the arrow cursor first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Here the term is matched by name and year, unlike the class/subject check, which
                // matches by term_id.
                string sql = "select * from recorded_term_scores where class_name='" + sql_text(class_name.Text) + "' and subj_name='" + sql_text(subject.Text) + "' and term_name='" + sql_text(term_name.Text) + "' and  acad_year_name='" + sql_text(academic_year.Text) + "'";

                dbase db = new dbase();
                ArrayList result = new ArrayList();
                result = db.return_query_result(sql);

                if (result.Count > 0)
                {
                    dbase.msg("Terminal scores have been recorded for selected class and subject.", "Invalid Operation", 0);
                    Cursor = Cursors.Arrow;
                    return;

                }

                // Subtracting one skips the empty new-row line the grid shows at the bottom; with
                // 25 students the grid has 26 rows and k runs 0 to 24.
                int count = dataGridView1.Rows.Count - 1;
                string sid, class_mark, exam_mark;
               
                for (int k = 0; k < count; k++)
                {
                    counter = k + 1;
                    
                        // Class mode checks that column 4 is filled and numeric, that the raw
                        // column 3 is at most 100 and column 4 at most 30. Exam mode checks column
                        // 5 filled, numeric and at most 100, and column 6 numeric and at most 70.
                        // The first failing row stops the save with nothing written.
                        if(mark_selection_comb.Text.Contains("Class Mark"))
                        {
                            if (dataGridView1.Rows[k].Cells[4].Value == null)
                            {
                                dbase.msg("Provide a value for Class Mark (100%) on row " + counter.ToString(), "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }


                            if (db.is_number(dataGridView1.Rows[k].Cells[4].Value.ToString()) == false)
                            {
                                dbase.msg("The value provided for Class Mark (30%) on row " + counter.ToString() + " is not a number.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }


                            if (double.Parse(dataGridView1.Rows[k].Cells[3].Value.ToString()) > 100)
                            {
                                dbase.msg("Class Mark (100%) provided for row " + counter.ToString() + " is >100.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }

                            if (double.Parse(dataGridView1.Rows[k].Cells[4].Value.ToString()) > 30)
                            {
                                dbase.msg("Class Mark (30%) provided for row " + counter.ToString() + " is > 30.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                        else
                        {
                            if (dataGridView1.Rows[k].Cells[5].Value == null)
                            {
                                dbase.msg("Provide a value for Exam Mark(100%) on row " + counter.ToString(), "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }

                            if (db.is_number(dataGridView1.Rows[k].Cells[5].Value.ToString()) == false)
                            {
                                dbase.msg("The value provided for Exam Mark(100%) on row " + counter.ToString() + " is not a number.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }


                            if (double.Parse(dataGridView1.Rows[k].Cells[5].Value.ToString()) > 100)
                            {
                                dbase.msg("Exam Mark(100%) provided for row " + counter.ToString() + " is >100.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }


                            if (db.is_number(dataGridView1.Rows[k].Cells[6].Value.ToString()) == false)
                            {
                                dbase.msg("The value provided for Exam Mark(70%) on row " + counter.ToString() + " is not a number.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }


                            if (double.Parse(dataGridView1.Rows[k].Cells[6].Value.ToString()) > 70)
                            {
                                dbase.msg("Exam Mark (70%) provided for row " + counter.ToString() + " is > 70.", "Invalid Operation", 2);
                                Cursor = Cursors.Arrow;
                                return;
                            }
                        }

                }

              

                // Only the first matching term_id is used; no match means the term has not
                // started, and the save stops.
                sql = "select term_id from term_info where term_name='" + sql_text(term_name.Text) + "' and acad_year='" + sql_text(academic_year.Text) + "'";

                ArrayList result2 = new ArrayList();

                result2 = db.return_query_result(sql);

                if (result2.Count > 0)
                {
                    term_id = result2[0].ToString();
                }
                else
                {
                    dbase.msg("Term provided is yet to start.","Invalid Operation",2);
                    Cursor = Cursors.Arrow;
                    return;
                }

                // Each mode first counts rows where its own mark is above 0 for this subject,
                // class and term and stops if any exist; it then leaves sql counting the other
                // mark type, which is run just below.
                if (mark_selection_comb.Text.Contains("Class Mark"))
                {
                    sql = "select count(*) from terminal_report where class_mark>0 and subject='" + subject.Text.Trim().Replace("'","''") + "' and class_name='" + sql_text(class_name.Text.Trim()) + "' and term_id='" + sql_text(term_id) + "'";

                    int result3 = int.Parse(db.return_query_result(sql)[0].ToString());

                    if (result3 > 0)
                    {
                        dbase.msg("Class Mark previously recorded for " + subject.Text + " for " + class_name.Text + ".", "", 2);
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    sql = "select count(*) from terminal_report where exam_mark>0 and subject='" + subject.Text.Trim().Replace("'", "''") + "' and class_name='" + sql_text(class_name.Text.Trim()) + "' and term_id='" + sql_text(term_id) + "'";

                }
                else
                {
                    sql = "select count(*) from terminal_report where exam_mark>0 and subject='" + subject.Text.Trim().Replace("'", "''") + "' and class_name='" + sql_text(class_name.Text.Trim()) + "' and term_id='" + sql_text(term_id) + "'";

                    int result3 = int.Parse(db.return_query_result(sql)[0].ToString());

                    if (result3 > 0)
                    {
                        dbase.msg("Exam Mark previously recorded for " + subject.Text + " for " + class_name.Text + ".", "", 2);
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    sql = "select count(*) from terminal_report where class_mark>0 and subject='" + subject.Text.Trim().Replace("'", "''") + "' and class_name='" + sql_text(class_name.Text.Trim()) + "' and term_id='" + sql_text(term_id) + "'";
                }

                // A count above 0 means the other half of the marks is already stored, so this
                // save completes the subject for the class and term.
                int result4 = int.Parse(db.return_query_result(sql)[0].ToString());


                int start;

                // After this save both mark types exist for this subject, class and term, so the
                // slot after the students' rows holds the insert into recorded_term_scores, which
                // later blocks another entry for the same class and subject.
                if (result4 > 0)
                {
                    sql = "insert into recorded_term_scores(term_name,subj_name,class_name,acad_year_name,term_id)values('" + sql_text(term_name.Text) + "','" + sql_text(subject.Text.Trim()) + "','" + sql_text(class_name.Text.Trim()) + "','" + sql_text(academic_year.Text) + "','" + sql_text(term_id) + "')";
                    start = 1;
                }
                else
                {
                    start = 0;
                }

                

                // One slot per grid row, plus one more for the recorded_term_scores insert when
                // start is 1; with count 25 and start 1 the array has 26 entries and index 25
                // holds that insert.
                string[] data_set = new string[count + start];

                if (start > 0)
                    data_set[count] = sql;

                for (int i = 0; i < count; i++)
                {
                    // EditedFormattedValue gives the text shown in the cell, including a cell
                    // still being edited. A blank student id ends the loop, so later slots stay
                    // null.
                    sid = dataGridView1.Rows[i].Cells[0].EditedFormattedValue.ToString();

                    if (sid.Trim() == "")
                    {
                        break;
                    }

                    if (mark_selection_comb.Text.Contains("Class Mark"))
                    {
                        // The stored mark is the weighted column (30% or 70%), not the raw
                        // 100-point column.
                        class_mark = dataGridView1.Rows[i].Cells[4].EditedFormattedValue.ToString();

                      if (mark_selection_comb.Text.Contains("Class Mark"))
                            data_set[i] = "insert into terminal_report(sid,class_mark,subject,class_name,term_id)values('" + sql_text(sid) + "','" + sql_text(class_mark) + "','" + sql_text(subject.Text.Trim()) + "','" + sql_text(class_name.Text.Trim()) + "','" + sql_text(term_id) + "')";
                    }
                    else
                    {
                        exam_mark = dataGridView1.Rows[i].Cells[6].EditedFormattedValue.ToString();

                        data_set[i] = "insert into terminal_report(sid,exam_mark,subject,class_name,term_id)values('" + sql_text(sid) + "','" + sql_text(exam_mark) + "','" + sql_text(subject.Text.Trim()) + "','" + sql_text(class_name.Text.Trim()) + "','" + sql_text(term_id) + "')";
                    }
                }

                // The whole array goes to general_trans in one call; its true/false result picks
                // the success or failure message.
                if (db.general_trans(data_set))
                {
                    if (mark_selection_comb.Text.Contains("Class Mark"))
                        dbase.msg(subject.Text + " Class Marks saved successfully recorded for " + class_name.Text, "Success", 1);
                    else
                        dbase.msg(subject.Text + " Exam Marks saved successfully recorded for " + class_name.Text, "Success", 1);
                }
                else
                {
                    dbase.msg("System could not save marks report of " + subject.Text + " for " + class_name.Text + ".", "Unexpected Error Occured", 0);
                }
                
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // Any exception, such as a parse failure during validation, is shown with its
                // stack trace and the cursor is reset here as well.
                dbase.msg(ex.Message + Environment.NewLine + ex.StackTrace, "", 0);
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Attached to the grid's CellLeave event; it does nothing.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
         
        }

        /// <summary>
        /// Attached to the grid's CellEnter event; it does nothing.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Keeps each raw/weighted pair in step after a user edit. Column 3 times 0.3 fills column
        /// 4 (80 gives 24); column 4 fills column 3 as 100*mark/30 (24 gives 80). Column 5 times
        /// 0.7 fills column 6 (60 gives 42); column 6 fills column 5 as 100*mark/70 (42 gives 60).
        /// Setting Value in code does not raise CellEndEdit, so the pair does not update back and
        /// forth.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double mark;

                if (e.ColumnIndex == 3)
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells[3].Value != null)
                    {
                        // A non-numeric entry makes double.Parse throw, and the catch below shows
                        // the error without changing column 4.
                        mark = double.Parse(dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString()) * 0.3;
                        dataGridView1.Rows[e.RowIndex].Cells[4].Value = mark.ToString();
                    }
                }

                if (e.ColumnIndex == 4)
                {
                    if (double.TryParse(dataGridView1.Rows[e.RowIndex].Cells[4].EditedFormattedValue.ToString(), out mark))
                    {
                        // A weighted class mark outside 0 to 30 is reset to 0 and the raw column
                        // is left as it was.
                        if (mark < 0 || mark > 30)
                        {
                            dbase.msg("Class Mark must be a number between 0 and 30 inclusively.", "Overflow Error", 2);
                            dataGridView1.Rows[e.RowIndex].Cells[4].Value = 0;
                            return;
                        }
                    }

                    // If TryParse failed, mark was set to 0, so text such as "abc" makes the raw
                    // column 0.
                    dataGridView1.Rows[e.RowIndex].Cells[3].Value = (100 * mark) / 30;
                }
                else if (e.ColumnIndex == 5)
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells[5].Value != null)
                    {
                        mark = double.Parse(dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString()) * 0.7;
                        dataGridView1.Rows[e.RowIndex].Cells[6].Value = mark.ToString();
                    }
                }

                if (e.ColumnIndex == 6)
                {
                    if (double.TryParse(dataGridView1.Rows[e.RowIndex].Cells[6].EditedFormattedValue.ToString(), out mark))
                    {
                        // Same range rule for the exam weight: outside 0 to 70 resets column 6 to
                        // 0 and leaves column 5 alone.
                        if (mark < 0 || mark > 70)
                        {
                            dbase.msg("Class Mark must be a number between 0 and 70 inclusively.", "Overflow Error", 2);
                            dataGridView1.Rows[e.RowIndex].Cells[6].Value = 0;
                            return;
                        }
                    }

                    // Reached also when the text is not a number, in which case mark is 0 and
                    // column 5 becomes 0.
                    dataGridView1.Rows[e.RowIndex].Cells[5].Value = (100 * mark) / 70;
                }
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message + Environment.NewLine + ex.StackTrace, "", 0);
            }

        }

        /// <summary>
        /// A new subject needs the same recorded-scores check and student reload as a new class.
        /// </summary>
        private void subject_SelectedIndexChanged(object sender, EventArgs e)
        {
            class_name_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Locks the column pair for the mark type not being entered, so only one type can be typed
        /// at a time; the tests match the two item strings set in the designer.
        /// </summary>
        private void mark_selection_comb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mark_selection_comb.Text.Contains("Class Marks"))
            {
                exam_mark_converted_col.ReadOnly = true;
                exam_mark_raw_col.ReadOnly = true;

                class_mark_converted_col.ReadOnly = false;
                class_mark_raw_col.ReadOnly = false;
            }
            else if(mark_selection_comb.Text.Contains("Exam Marks"))
            {
                class_mark_converted_col.ReadOnly = true;
                class_mark_raw_col.ReadOnly = true;

                exam_mark_converted_col.ReadOnly = false;
                exam_mark_raw_col.ReadOnly = false;
            }
        }
    }
}

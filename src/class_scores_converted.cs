/*
 * A Windows Forms sheet for entering terminal scores for one class and subject in a chosen term
 * and academic year. On load it fills the class, subject, year and term drop-downs from the
 * database. Choosing a class or subject either lists the class's active students in the grid or
 * clears the grid if scores for that combination are already recorded. While the user types, the
 * grid keeps each row's total up to date. Record checks every mark, works out totals, grades and
 * positions, and sends one insert per student plus one marker row to general_trans.
 */
namespace School_Manager
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Grid columns sit at fixed indices that the handlers read: 0 student id, 1 surname, 2 other
    /// names, 3 class mark, 4 exam mark, 5 total.
    /// </summary>
    public class class_scores_converted : Form
    {
        /// <summary>
        /// Stays null until a Record click finds a term_info row for the chosen term and year.
        /// </summary>
        private string term_id;
        /// <summary>
        /// Holds the 1-based row number of the row being checked, so validation messages can name
        /// it.
        /// </summary>
        private int counter;
        private Label label1;
        private ComboBox class_name;
        private DataGridView terminal_grid;
        private Button button4;
        private Button button3;
        private ComboBox subject;
        private Label label2;
        private ComboBox academic_year;
        private Label label3;
        private ComboBox term_name;
        private Label label4;
        private DataGridViewTextBoxColumn sid;
        private DataGridViewTextBoxColumn Surname;
        private DataGridViewTextBoxColumn onames;
        private DataGridViewTextBoxColumn class_mark_col;
        private DataGridViewTextBoxColumn exam_mark_col;
        private DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Container for designer components; it is disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        public class_scores_converted()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Cancel button: closes the form without saving anything.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs on the form's Load event; any failure in the queries or the binding is shown in a
        /// message box and the form stays open.
        /// </summary>
        private void class_scores_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Get all classes (class_name) from class table
                string query = "select distinct class_name from class";
                ArrayList classes = new ArrayList();
                ArrayList subs = new ArrayList();
                ArrayList acs_years = new ArrayList();
                ArrayList term_names = new ArrayList();
                dbase gnrl = new dbase();
                // Each return_query_result call returns one entry per row of the single selected
                // column, and the list is bound directly as a combo box data source.
                classes = gnrl.return_query_result(query);

                // Get all subjects from the subjects table
                query = "select distinct subj_name from subjects";
                subs = gnrl.return_query_result(query);

                // Bind the combobox named subject to the list of subs
                this.subject.DataSource = subs;

                // Bind the combobox named class_name to the list of classes
                this.class_name.DataSource = classes;
                // Picks the first class so the form opens with a class chosen.
                this.class_name.SelectedIndex = 0;

                query = "select distinct acad_year_name from academic_year order by acad_year_name";
                acs_years = gnrl.return_query_result(query);
                this.academic_year.DataSource = acs_years;

                query = "select distinct term_name from term_names order by term_name";
                term_names = gnrl.return_query_result(query);
                term_name.DataSource = term_names;
            }
            catch (Exception exc)
            {
                dbase.msg(exc.Message, "", 0);
            }
        }

        /// <summary>
        /// Shared by the class and subject combo boxes; it decides whether the grid may take new
        /// scores for the current selection.
        /// </summary>
        private void class_name_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // First check if scores have been recorded for the selected class and subject.
                // if so return nothing

                // Else fetch the sid's, surnames and other names of the students in the class
                ArrayList scores_recorded = new ArrayList();
                // Matches by the term and year names now selected, as the Record check does.
                string query = "select * from recorded_term_scores where class_name=@p0 and subj_name=@p1 and term_name=@p2 and acad_year_name=@p3";
                // The four selected texts are passed in the order of the @p0 to @p3 placeholders.
                dbase general = new dbase();
                scores_recorded = general.return_query_result(query, this.class_name.Text, this.subject.Text, this.term_name.Text, this.academic_year.Text);
                // A matching row in recorded_term_scores means Record already ran for this class,
                // subject, term and year.
                if (scores_recorded.Count > 0)
                {
                    dbase.msg("Terminal scores have been recorded for selected class and subject.",
                        "Invalid Operation", 2);
                    // Clearing the grid means there are no student rows left to enter marks
                    // against.
                    this.terminal_grid.Rows.Clear();
                }
                else
                {
                    scores_recorded.Clear();
                    // Loads only students whose state is 'active' in the selected class, giving
                    // columns 0 to 2 of the grid.
                    query = "select sid,surname,onames from student_cur where state='active' and class='" + sql_text(this.class_name.Text) + "'";
                    general.show_table3(query, this.terminal_grid);
                }
            }
            catch (Exception exc)
            {
                dbase.msg(exc.Message, "", 0);
            }
        }

        /// <summary>
        /// Record button: checks the recorded_term_scores marker, checks every mark, then builds
        /// and runs all inserts as one batch.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor is set back to the arrow on every exit path below, including
                // each validation return and the catch.
                this.Cursor = Cursors.WaitCursor;
                // First check if the scores have been recorded.
                // if so return nothing
                string query = "select * from recorded_term_scores where class_name='" + sql_text(this.class_name.Text) + "' and subj_name='" +
                    sql_text(this.subject.Text) + "' and term_name='" + sql_text(this.term_name.Text) + "' and  acad_year_name='" +
                    sql_text(this.academic_year.Text) + "'";
                dbase general = new dbase();
                ArrayList scores_recorded = new ArrayList();
                scores_recorded = general.return_query_result(query);
                if (scores_recorded.Count > 0)
                {
                    dbase.msg("Terminal scores have been recorded for selected class and subject.",
                        "Invalid Operation", 0);
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    // The count includes the grid's trailing row, so each loop stops one row short
                    // and that row's slot in queries is used for the marker insert.
                    int number_of_rows = this.terminal_grid.Rows.Count;
                    double total = 0.0;
                    // validate entries in the grid
                    for (int i = 0; i < (number_of_rows - 1); i++)
                    {
                        // Validation stops at the first bad row, checking in this order: class
                        // mark present, exam mark present, both numeric, then both in range.
                        this.counter = i + 1;
                        if (this.terminal_grid.Rows[i].Cells[3].Value == null)
                        {
                            dbase.msg("Provide a value for class mark on row " + this.counter.ToString(), "", 2);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        if (this.terminal_grid.Rows[i].Cells[4].Value == null)
                        {
                            dbase.msg("Provide a value for exam mark on row " + this.counter.ToString(),
                                "Invalid Operation", 2);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        if (!general.is_number(this.terminal_grid.Rows[i].Cells[3].Value.ToString()))
                        {
                            dbase.msg("The value provided for class mark on row " + this.counter.ToString() +
                                " is not a number.", "Invalid Operation", 2);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        if (!general.is_number(this.terminal_grid.Rows[i].Cells[4].Value.ToString()))
                        {
                            dbase.msg("The value provided for exam mark on row " + this.counter.ToString() +
                                " is not a number.", "Invalid Operation", 2);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        // Class marks must lie in 0 to 30 and exam marks in 0 to 70, so a valid
                        // total is at most 100.
                        if ((double.Parse(this.terminal_grid.Rows[i].Cells[3].Value.ToString()) > 30.0) ||
                            (double.Parse(this.terminal_grid.Rows[i].Cells[3].Value.ToString()) < 0.0))
                        {
                            dbase.msg("Class mark provided for row " + this.counter.ToString() +
                                " must be a number between 0 and 30 inclusively.", "Invalid Operation", 2);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        if ((double.Parse(this.terminal_grid.Rows[i].Cells[4].Value.ToString()) > 70.0) ||
                            (double.Parse(this.terminal_grid.Rows[i].Cells[4].Value.ToString()) < 0.0))
                        {
                            dbase.msg("Exam mark provided for row " + this.counter.ToString() +
                                " must be a number between 0 and 70 inclusively.", "Invalid Operation", 2);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                    }
                    string grade = "";
                    // Holds one insert per student row, with the last slot kept for the
                    // recorded_term_scores insert.
                    string[] queries = new string[number_of_rows];
                    ArrayList totals = new ArrayList();
                    // All totals are gathered before any insert is built, so get_position2 can
                    // compare each row's total with the whole class; for example marks 25 and 60
                    // give a total of 85.
                    for (int j = 0; j < (number_of_rows - 1); j++)
                    {
                        total = double.Parse(this.terminal_grid.Rows[j].Cells[3].Value.ToString()) + 
                            double.Parse(this.terminal_grid.Rows[j].Cells[4].Value.ToString());
                        totals.Add(total);
                    }
                    // Get the term_id
                    query = "select term_id from term_info where term_name='" + sql_text(this.term_name.Text) + 
                        "' and acad_year='" + sql_text(this.academic_year.Text) + "'";
                    // If no term_info row matches the chosen term and year, nothing is written and
                    // the user is told the term has not started.
                    ArrayList term_id = general.return_query_result(query);
                    if (term_id.Count > 0)
                    {
                        this.term_id = term_id[0].ToString();
                        // Retrieve all value and append to an insert statement
                        for (int i = 0; i < (number_of_rows - 1); i++)
                        {
                            string sid = this.terminal_grid.Rows[i].Cells[0].Value.ToString();
                            string class_mark = this.terminal_grid.Rows[i].Cells[3].Value.ToString();
                            string exam_mark = this.terminal_grid.Rows[i].Cells[4].Value.ToString();
                            total = double.Parse(this.terminal_grid.Rows[i].Cells[3].Value.ToString()) + double.Parse(this.terminal_grid.Rows[i].Cells[4].Value.ToString());
                            grade = general.get_grade(total);
                            int position = general.get_position2(total, totals);
                            // Numbers come from the grid text as typed and are quoted the same way
                            // as the text values; total and position are written using their
                            // ToString form.
                            queries[i] = "insert into terminal_report(sid,class_mark,exam_mark,total_score,grade,cls_position,subject,class_name,term_id)values('" +
                                sql_text(sid) + "','" + sql_text(class_mark) + "','" + sql_text(exam_mark) + "','" + total.ToString() + "','" + sql_text(grade) + "','" + position.ToString() + "','" +
                                sql_text(this.subject.Text.Trim()) + "','" + sql_text(this.class_name.Text.Trim()) + "','" + sql_text(this.term_id) + "')";
                        }
                        // Records that scores now exist for this term, subject, class and year,
                        // which makes later Record clicks and grid loads for the same choice stop
                        // early.
                        queries[number_of_rows - 1] = "insert into recorded_term_scores(term_name,subj_name,class_name,acad_year_name,term_id)values('" +
                            sql_text(this.term_name.Text) + "','" + sql_text(this.subject.Text.Trim()) + "','" + sql_text(this.class_name.Text.Trim()) + "','" + sql_text(this.academic_year.Text) + "','" + sql_text(this.term_id) + "')";
                        // All statements go to general_trans in one call, and its boolean result
                        // decides which message is shown.
                        if (general.general_trans(queries))
                        {
                            dbase.msg(this.subject.Text + " terminal report successfully recorded for " + this.class_name.Text, "Success", 1);
                        }
                        else
                        {
                            dbase.msg(("System could not record terminal report of " +
                                this.subject.Text) + " for " + this.class_name.Text + ".",
                                "Unexpected Error Occured", 0);
                        }
                    }
                    else
                    {
                        dbase.msg("Term provided is yet to start.", "Invalid Operation", 2);
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception exc)
            {
                // Any exception, including a failed double.Parse or a null cell in the insert
                // loop, ends up here and is shown as a message.
                dbase.msg(exc.Message, "", 0);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Wired to the grid's CellLeave event; it does nothing.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the grid's CellEnter event; it does nothing.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the read-only total in column 5 after a cell edit. For example, a class
        /// mark of 28 with an exam mark of 55 gives 83.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double test;
                double total = 0.0;
                // Only edits in columns 3 and 4 add to total; an edit in any other column leaves
                // total at 0, and column 5 of that row is set to 0.
                if (e.ColumnIndex == 3)
                {
                    // EditedFormattedValue gives the text the user just typed. A blank or
                    // non-numeric entry leaves total at 0 even if the other mark is filled in.
                    if (this.terminal_grid.Rows[e.RowIndex].Cells[3].EditedFormattedValue.ToString().Trim() != "")
                    {
                        if (double.TryParse(this.terminal_grid.Rows[e.RowIndex].Cells[3].EditedFormattedValue.ToString(), out test))
                        {
                            // An out-of-range class mark is replaced with 0, and the handler
                            // returns before column 5 is updated, so the earlier total stays in
                            // place.
                            if ((test < 0.0) || (test > 30.0))
                            {
                                dbase.msg("Class Mark on row " + Convert.ToString(e.RowIndex + 1) + " must be a number between 0 and 30 inclusively.", "Invalid Operation", 2);
                                this.terminal_grid.Rows[e.RowIndex].Cells[3].Value = 0;
                                return;
                            }
                            // The other mark is added only if it is non-blank and parses. Its
                            // range is not checked here; Record checks it later.
                            total += test;
                            if (this.terminal_grid.Rows[e.RowIndex].Cells[4].EditedFormattedValue.ToString().Trim() != "")
                            {
                                if (double.TryParse(this.terminal_grid.Rows[e.RowIndex].Cells[4].EditedFormattedValue.ToString(), out test))
                                {
                                    total += test;
                                }
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    // Does the same as the class-mark branch, but with the exam-mark limit of 70,
                    // and it adds the class mark as the other value.
                    if (this.terminal_grid.Rows[e.RowIndex].Cells[4].EditedFormattedValue.ToString().Trim() != "")
                    {
                        if (double.TryParse(this.terminal_grid.Rows[e.RowIndex].Cells[4].EditedFormattedValue.ToString(), out test))
                        {
                            if ((test < 0.0) || (test > 70.0))
                            {
                                dbase.msg("Exam Mark on row " + Convert.ToString(e.RowIndex + 1) + " must be a number between 0 and 70 inclusively.", "Invalid Operation", 2);
                                this.terminal_grid.Rows[e.RowIndex].Cells[4].Value = 0;
                                return;
                            }
                            total += test;
                            if (this.terminal_grid.Rows[e.RowIndex].Cells[3].EditedFormattedValue.ToString().Trim() != "")
                            {
                                if (double.TryParse(this.terminal_grid.Rows[e.RowIndex].Cells[3].EditedFormattedValue.ToString(), out test))
                                {
                                    total += test;
                                }
                            }
                        }
                    }
                }
                // Column 5 is set to a double, while columns 3 and 4 hold whatever the user typed.
                this.terminal_grid.Rows[e.RowIndex].Cells[5].Value = total;
            }
            catch (Exception exc)
            {
                dbase.msg(exc.Message, "", 0);
            }
        }

        /// <summary>
        /// Changing the subject runs the same check-or-load step as changing the class; the year
        /// and term boxes have no change handler, so changing them does not refresh the grid.
        /// </summary>
        private void subject_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.class_name_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the Form base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and sets their layout. The order of the grid columns fixes the cell
        /// indices that the handlers use. It also wires the Load, button, combo box and grid
        /// events, and loads the form icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(class_scores_converted));
            this.label1 = new Label();
            this.class_name = new ComboBox();
            this.terminal_grid = new DataGridView();
            this.sid = new DataGridViewTextBoxColumn();
            this.Surname = new DataGridViewTextBoxColumn();
            this.onames = new DataGridViewTextBoxColumn();
            this.class_mark_col = new DataGridViewTextBoxColumn();
            this.exam_mark_col = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.button4 = new Button();
            this.button3 = new Button();
            this.subject = new ComboBox();
            this.label2 = new Label();
            this.academic_year = new ComboBox();
            this.label3 = new Label();
            this.term_name = new ComboBox();
            this.label4 = new Label();
            ((ISupportInitialize) this.terminal_grid).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(17, 28);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(87, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Class Name:";
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.class_name.FormattingEnabled = true;
            this.class_name.Location = new Point(113, 18);
            this.class_name.Margin = new Padding(4);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(205, 24);
            this.class_name.TabIndex = 1;
            this.class_name.SelectedIndexChanged += new EventHandler(this.class_name_SelectedIndexChanged);
            this.terminal_grid.BackgroundColor = SystemColors.ActiveCaptionText;
            this.terminal_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.terminal_grid.Columns.AddRange(new DataGridViewColumn[] { this.sid, this.Surname, this.onames, this.class_mark_col, this.exam_mark_col, this.Column3 });
            this.terminal_grid.Location = new Point(21, 63);
            this.terminal_grid.Margin = new Padding(4);
            this.terminal_grid.Name = "terminal_grid";
            this.terminal_grid.Size = new Size(1165, 540);
            this.terminal_grid.TabIndex = 2;
            this.terminal_grid.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.terminal_grid.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.terminal_grid.CellLeave += new DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            dataGridViewCellStyle1.BackColor = Color.White;
            this.sid.DefaultCellStyle = dataGridViewCellStyle1;
            this.sid.HeaderText = "Student ID";
            this.sid.Name = "sid";
            this.Surname.HeaderText = "Surname";
            this.Surname.Name = "Surname";
            this.Surname.Width = 150;
            this.onames.HeaderText = "Other Name(s)";
            this.onames.Name = "onames";
            this.onames.Width = 200;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(192, 255, 192);
            this.class_mark_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.class_mark_col.HeaderText = "Class Mark (30%)";
            this.class_mark_col.Name = "class_mark_col";
            this.class_mark_col.Width = 70;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(255, 255, 192);
            this.exam_mark_col.DefaultCellStyle = dataGridViewCellStyle3;
            this.exam_mark_col.HeaderText = "Exam Mark (70%)";
            this.exam_mark_col.Name = "exam_mark_col";
            this.exam_mark_col.Width = 70;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 192, 192);
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "Total Score (100%)";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.button4.BackColor = Color.Black;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.ForeColor = Color.White;
            this.button4.Location = new Point(649, 610);
            this.button4.Margin = new Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(148, 28);
            this.button4.TabIndex = 23;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.BackColor = Color.Black;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(429, 610);
            this.button3.Margin = new Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new Size(148, 28);
            this.button3.TabIndex = 22;
            this.button3.Text = "Record";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.subject.DropDownStyle = ComboBoxStyle.DropDownList;
            this.subject.FormattingEnabled = true;
            this.subject.Location = new Point(404, 18);
            this.subject.Margin = new Padding(4);
            this.subject.Name = "subject";
            this.subject.Size = new Size(239, 24);
            this.subject.TabIndex = 25;
            this.subject.SelectedIndexChanged += new EventHandler(this.subject_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(335, 28);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "Subject:";
            this.academic_year.DropDownStyle = ComboBoxStyle.DropDownList;
            this.academic_year.FormattingEnabled = true;
            this.academic_year.Location = new Point(756, 18);
            this.academic_year.Margin = new Padding(4);
            this.academic_year.Name = "academic_year";
            this.academic_year.Size = new Size(187, 24);
            this.academic_year.TabIndex = 27;
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(652, 28);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(107, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "Academic Year:";
            this.term_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.term_name.FormattingEnabled = true;
            this.term_name.Location = new Point(1005, 18);
            this.term_name.Margin = new Padding(4);
            this.term_name.Name = "term_name";
            this.term_name.Size = new Size(177, 24);
            this.term_name.TabIndex = 29;
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(952, 28);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 17);
            this.label4.TabIndex = 28;
            this.label4.Text = "Term:";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 187, 63);
            base.ClientSize = new Size(1205, 652);
            base.Controls.Add(this.term_name);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.academic_year);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.subject);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.terminal_grid);
            base.Controls.Add(this.class_name);
            base.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.Name = "class_scores_converted";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Terminal Scores Sheet";
            base.Load += new EventHandler(this.class_scores_Load);
            ((ISupportInitialize) this.terminal_grid).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

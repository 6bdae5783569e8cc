/*
 * Lets a user pick a class, tick students in a grid, and move the ticked ones from student_cur
 * into student_old with a completion year. Loading the form fills the class list and sets a
 * default year. Choosing a class reloads the grid from student_cur. The Record button builds one
 * select and one delete over the ticked IDs, reads the full records, then passes the delete plus
 * one insert per record to general_trans. All SQL is built as text, and values go through sql_text
 * first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    public class graduate_students : Form
    {
        private Button button4;
        private Button button3;
        private DataGridView dataGridView1;
        private ComboBox class_name;
        private Label label1;
        private DataGridViewTextBoxColumn sid;
        private DataGridViewTextBoxColumn surname;
        private DataGridViewTextBoxColumn onames;
        /// <summary>
        /// Checkbox column that button3_Click reads back as Cells[3]; a null value counts as
        /// unticked.
        /// </summary>
        private DataGridViewCheckBoxColumn promote;
        private Label label2;
        /// <summary>
        /// Its text must parse as a number before any query runs, and it is stored as
        /// completion_year.
        /// </summary>
        private TextBox grad_year;
        private IContainer components = null;

        public graduate_students()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        private void graduate_students_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                string query = "select distinct class_name from class";
                ArrayList queryResult = db.return_query_result(query);
                this.class_name.DataSource = queryResult;
                // Defaults the graduation year to the current year, which the user can overwrite.
                this.grad_year.Text = DateTime.Now.Year.ToString();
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
                // Clears the grid first so rows from the previously chosen class don't remain.
                this.dataGridView1.Rows.Clear();
                string select = "select sid,surname,onames from student_cur where class='" + sql_text(this.class_name.Text) + "'";
                new dbase().show_table3(select, this.dataGridView1);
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
                // The result is discarded; the parse only throws a FormatException for a
                // non-numeric year, which the catch shows before any query is sent.
                double.Parse(this.grad_year.Text);
                string[] select_and_delete = new string[2]
                {
          "select sid,surname,onames,sex,dob,residence,resident_addrs,hometown,hometown_addrs,parent_telephone,parent_mobile,parent_email,previous_schools from student_cur where sid='",
          "delete student_cur from student_cur where sid='"
                };
                // Each ticked row except the last appends its ID plus a trailing "' or sid='",
                // leaving the clause open; the last row is closed separately below.
                for (int rowIndex = 0; rowIndex < this.dataGridView1.Rows.Count - 1; ++rowIndex)
                {
                    object graduate = this.dataGridView1.Rows[rowIndex].Cells[3].Value;
                    if (graduate != null && Convert.ToBoolean(graduate))
                    {
                        string studentId = sql_text(this.dataGridView1.Rows[rowIndex].Cells[0].Value.ToString());
                        select_and_delete[0] += studentId + "' or sid='";
                        select_and_delete[1] += studentId + "' or sid='";
                    }
                }
                object lastGraduate = this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[3].Value;
                // If the last row is unticked, the open clause is closed with an empty ID: with A
                // and B ticked and the last row not, the select ends "where sid='A' or sid='B' or
                // sid=''".
                if (lastGraduate == null || !Convert.ToBoolean(lastGraduate))
                {
                    select_and_delete[0] += "'";
                    select_and_delete[1] += "'";
                }
                else
                {
                    string lastId = sql_text(this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Value.ToString());
                    select_and_delete[0] += lastId + "'";
                    select_and_delete[1] += lastId + "'";
                }
                dbase db = new dbase();
                ArrayList queryResult = db.return_query_result2(select_and_delete[0]);
                // When no records come back, including when nothing was ticked, neither the delete
                // nor any insert is sent and an error is shown.
                if (queryResult.Count > 0)
                {
                    // Slot 0 holds the delete and slots 1 to n hold one insert per fetched record,
                    // so queries has one more entry than queryResult.
                    string[] queries = new string[queryResult.Count + 1];
                    queries[0] = select_and_delete[1];
                    for (int index = 1; index < queries.Length; ++index)
                    {
                        // Fields come back '~'-joined in the select's column order, so indices 0
                        // to 12 match the first 13 insert columns.
                        string[] fields = queryResult[index - 1].ToString().Split('~');
                        queries[index] = "insert into student_old(sid,surname,onames,sex,dob,residence,resident_addrs,hometown,hometown_addrs,parent_telephone,parent_mobile,parent_email,previous_schools,completion_year)values('" + sql_text(fields[0]) + "','" + sql_text(fields[1]) + "','" + sql_text(fields[2]) + "','" + sql_text(fields[3]) + "','" + sql_text(fields[4]) + "','" + sql_text(fields[5]) + "','" + sql_text(fields[6]) + "','" + sql_text(fields[7]) + "','" + sql_text(fields[8]) + "','" + sql_text(fields[9]) + "','" + sql_text(fields[10]) + "','" + sql_text(fields[11]) + "','" + sql_text(fields[12]) + "','" + sql_text(this.grad_year.Text) + "')";
                    }
                    if (db.general_trans(queries))
                        dbase.msg("Selected students have been successfully graduated.", "Success", 1);
                    else
                        dbase.msg("System could not graduate selected students.", "Unexpected Error Occured", 0);
                }
                else
                    dbase.msg("System could not retrieve records of selected students", "Unexpected Error Occured", 0);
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
        /// Columns are added as sid, surname, onames, promote, which fixes the cell indices 0 and 3
        /// used in button3_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(graduate_students));
            this.button4 = new Button();
            this.button3 = new Button();
            this.dataGridView1 = new DataGridView();
            this.sid = new DataGridViewTextBoxColumn();
            this.surname = new DataGridViewTextBoxColumn();
            this.onames = new DataGridViewTextBoxColumn();
            this.promote = new DataGridViewCheckBoxColumn();
            this.class_name = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.grad_year = new TextBox();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.button4.BackColor = Color.Black;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.ForeColor = Color.White;
            this.button4.Location = new Point(463, 577);
            this.button4.Margin = new Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(148, 28);
            this.button4.TabIndex = 30;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.BackColor = Color.Black;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(243, 577);
            this.button3.Margin = new Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new Size(148, 28);
            this.button3.TabIndex = 29;
            this.button3.Text = "Record";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.dataGridView1.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(this.sid, this.surname, this.onames, this.promote);
            this.dataGridView1.Location = new Point(32, 65);
            this.dataGridView1.Margin = new Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(819, 495);
            this.dataGridView1.TabIndex = 28;
            this.sid.HeaderText = "Student ID";
            this.sid.Name = "sid";
            this.surname.HeaderText = "Surname";
            this.surname.Name = "surname";
            this.surname.Width = 150;
            this.onames.HeaderText = "Other Name(s)";
            this.onames.Name = "onames";
            this.onames.Width = 250;
            this.promote.HeaderText = "Graduate";
            this.promote.Name = "promote";
            this.promote.Resizable = DataGridViewTriState.True;
            this.promote.SortMode = DataGridViewColumnSortMode.Automatic;
            this.promote.Width = 70;
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.class_name.FormattingEnabled = true;
            this.class_name.Location = new Point(132, 12);
            this.class_name.Margin = new Padding(4);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(231, 24);
            this.class_name.TabIndex = 27;
            this.class_name.SelectedIndexChanged += new EventHandler(this.class_name_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(28, 22);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(87, 17);
            this.label1.TabIndex = 26;
            this.label1.Text = "Class Name:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(439, 21);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(133, 17);
            this.label2.TabIndex = 31;
            this.label2.Text = "Year of Graduation:";
            this.grad_year.Location = new Point(579, 12);
            this.grad_year.Margin = new Padding(4);
            this.grad_year.Name = "grad_year";
            this.grad_year.Size = new Size(115, 23);
            this.grad_year.TabIndex = 32;
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 187, 63);
            this.ClientSize = new Size(899, 615);
            this.Controls.Add(this.grad_year);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.class_name);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = SystemColors.ActiveCaptionText;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "graduate_students";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Graduate Students Form";
            this.Load += new EventHandler(this.graduate_students_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Picking an academic year reloads its terms. Load fills the grid with the chosen class's fee
 * names and amounts from fee_class. Save checks every field and amount before passing the term id
 * to save. load_fees and save are virtual, and the combo boxes and grid are protected, so a
 * subclass keeps the checks and layout but supplies its own loading and saving. Changing the class
 * clears the grid, so fees loaded for one class are never saved under another.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Sets a class's fees for a term (term_fees) and debits each active student of the class
    /// with each fee, all in one transaction; a term and class already set is refused.
    /// edit_term_fees reuses this screen, loading and saving term_fees instead.
    /// </summary>
    public class term_fee_setup : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        protected ComboBox acad_year;
        protected ComboBox term_name;
        protected ComboBox class_name;
        private Button button1;
        protected DataGridView dataGridView1;
        private DataGridViewTextBoxColumn fee_name;
        private DataGridViewTextBoxColumn amount;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public term_fee_setup()
        {
            this.InitializeComponent();
        }

        private void term_fee_setup_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.acad_year.DataSource = db.return_query_result("select distinct acad_year from term_info order by acad_year");
                this.class_name.DataSource = db.return_query_result("select class_name from class order by class_order,class_name");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void acad_year_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // term_id later finds the id from year and term name together, so the same term
                // name may appear in several years.
                this.term_name.DataSource = new dbase().return_query_result("select term_name from term_info where acad_year=@p0 order by term_id", this.acad_year.Text);
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.load_fees(new dbase());
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// Looks up the id from the selected year and term name and returns the first matching
        /// row's value as a string.
        /// </summary>
        protected string term_id(dbase db)
        {
            return db.return_query_result("select term_id from term_info where acad_year=@p0 and term_name=@p1", this.acad_year.Text, this.term_name.Text)[0].ToString();
        }

        protected virtual void load_fees(dbase db)
        {
            // The amount column stays editable, so loaded amounts act as defaults that can be
            // changed for this term before saving.
            db.show_table3("select fee_name,amount from fee_class where class_name=@p0 order by fee_name", this.dataGridView1, this.class_name.Text);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields are checked top to bottom and only the first empty one is named. A grid
                // that was never loaded counts as empty Fees.
                string empty = this.acad_year.Text == "" ? "Academic Year" : this.term_name.Text == "" ? "Term" : this.class_name.Text == "" ? "Class" : this.dataGridView1.Rows.Count == 0 ? "Fees" : "";
                if (empty != "")
                {
                    dbase.msg("Provide value for [" + empty + "] to proceed.", "Empty Field", 2);
                    return;
                }
                dbase db = new dbase();
                // Every amount goes through is_number before anything is written, so one bad row
                // stops the whole save and is reported by its fee name.
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                    if (!db.is_number(Convert.ToString(row.Cells[1].Value)))
                    {
                        dbase.msg("Amount of " + row.Cells[0].Value + " must be a number.", "Invalid Amount", 2);
                        return;
                    }
                this.save(db, this.term_id(db));
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        protected virtual void save(dbase db, string term_id)
        {
            // An existing term_fees row for this term and class refuses the save, which keeps
            // active students from being debited a second time for the same term.
            if (db.return_query_result("select term_id from term_fees where term_id=@p0 and class_name=@p1", term_id, this.class_name.Text).Count > 0)
            {
                dbase.msg("Fees of " + this.class_name.Text + " are already set for this term.", "Invalid Operation", 2);
                return;
            }
            // Each fee row yields two statements, at 2i and 2i+1: the term_fees insert, then the
            // student debits. For two fees that makes four statements, and index 2 is the second
            // fee's term_fees insert.
            int n = this.dataGridView1.Rows.Count;
            string[] queries = new string[2 * n];
            object[][] values = new object[2 * n][];
            for (int i = 0; i < n; i++)
            {
                string fee = Convert.ToString(this.dataGridView1.Rows[i].Cells[0].Value), amt = Convert.ToString(this.dataGridView1.Rows[i].Cells[1].Value);
                queries[2 * i] = "insert into term_fees(term_id,class_name,fee_name,amount)values(@p0,@p1,@p2,@p3)";
                values[2 * i] = new object[] { term_id, this.class_name.Text, fee, amt };
                // This insert-select writes one debit per active student of the class in a single
                // statement, dated with the database's current date and tagged with the term id. A
                // class with no active students adds no account rows.
                queries[2 * i + 1] = "insert into student_account(sid,trans_date,description,debit,term_id) select sid,current_date,@p0,@p1,@p2 from student_cur where class=@p3 and state='active'";
                values[2 * i + 1] = new object[] { fee, amt, term_id, this.class_name.Text };
            }
            // All 2n statements go to general_trans in one call, in the order built above.
            if (db.general_trans(queries, values))
                dbase.msg("Term fees saved successfully.", "Success", 1);
            else
                dbase.msg("System could not save term fees.", "Unexpected Error Occured", 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowUserToAddRows is off, so Rows.Count equals the number of fees and the save loops
        /// never meet the blank new-row placeholder. fee_name is read-only while amount stays
        /// editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.acad_year = new ComboBox();
            this.term_name = new ComboBox();
            this.class_name = new ComboBox();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.fee_name = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.button3 = new Button();
            this.button4 = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Academic Year:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 58);
            this.label2.Text = "Term:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 93);
            this.label3.Text = "Class:";
            this.acad_year.DropDownStyle = ComboBoxStyle.DropDownList;
            this.acad_year.Location = new Point(140, 20);
            this.acad_year.Name = "acad_year";
            this.acad_year.Size = new Size(200, 24);
            this.acad_year.SelectedIndexChanged += new EventHandler(this.acad_year_SelectedIndexChanged);
            this.term_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.term_name.Location = new Point(140, 55);
            this.term_name.Name = "term_name";
            this.term_name.Size = new Size(200, 24);
            this.class_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.class_name.Location = new Point(140, 90);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(200, 24);
            this.class_name.SelectedIndexChanged += (s, e) => this.dataGridView1.Rows.Clear();
            this.button1.Location = new Point(360, 88);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 28);
            this.button1.Text = "Load";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(this.fee_name, this.amount);
            this.dataGridView1.Location = new Point(20, 130);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(440, 220);
            this.fee_name.HeaderText = "Fee Name";
            this.fee_name.Name = "fee_name";
            this.fee_name.ReadOnly = true;
            this.fee_name.Width = 250;
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.button3.Location = new Point(140, 365);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Save";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(290, 365);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Cancel";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(480, 410);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.acad_year, this.term_name, this.class_name, this.button1, this.dataGridView1, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "term_fee_setup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Set Term Fees Form";
            this.Load += new EventHandler(this.term_fee_setup_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

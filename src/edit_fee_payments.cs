/*
 * Loads every student id from student_cur into a drop-down. Picking one shows that student's name
 * and non-zero credit rows from student_account in the grid. The trans_id and date columns are
 * read-only, so only description and amount can change. Save turns each grid row into one
 * parameterised update keyed by trans_id and sends them all to general_trans together. Every row
 * is checked before that call, so one bad row means nothing is written.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Lists a student's payments (credit rows of student_account) and saves corrected
    /// descriptions and amounts by trans_id in one transaction.
    /// </summary>
    public class edit_fee_payments : Form
    {
        private Label label1;
        private Label student_name;
        private ComboBox student_id;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn trans_id;
        private DataGridViewTextBoxColumn trans_date;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn credit;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_fee_payments()
        {
            this.InitializeComponent();
        }

        private void edit_fee_payments_Load(object sender, EventArgs e)
        {
            try
            {
                this.student_id.DataSource = new dbase().return_query_result("select sid from student_cur order by sid");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void student_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                // Joins surname and onames with a space. When the id matches no row, the label is
                // cleared instead of indexing an empty list.
                ArrayList result = db.return_query_result("select surname+' '+onames from student_cur where sid=@p0", this.student_id.Text);
                this.student_name.Text = result.Count > 0 ? result[0].ToString() : "";
                // The column order here must match the grid, because Save reads cells by position:
                // 0 is trans_id, 2 is description and 3 is credit. Only non-zero credits are
                // listed, ordered by date and then trans_id.
                db.show_table3("select trans_id,to_char(trans_date,'yyyy-mm-dd'),description,credit from student_account where sid=@p0 and credit<>0 order by trans_date,trans_id", this.dataGridView1, this.student_id.Text);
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
                int n = this.dataGridView1.Rows.Count;
                string[] queries = new string[n];
                object[][] values = new object[n][];
                // Each row fills queries and values at the same index. A row with description
                // 'Fees' and amount '' stops here and the message names Amount. If both are empty,
                // Description is named.
                for (int i = 0; i < n; i++)
                {
                    string desc = Convert.ToString(this.dataGridView1.Rows[i].Cells[2].Value).Trim(), amt = Convert.ToString(this.dataGridView1.Rows[i].Cells[3].Value).Trim();
                    if (desc == "" || amt == "")
                    {
                        dbase.msg("Provide value for [" + (desc == "" ? "Description" : "Amount") + "] to proceed.", "Empty Field", 2);
                        return;
                    }
                    if (!db.is_number(amt))
                    {
                        dbase.msg("Amount must be a number.", "Invalid Amount", 2);
                        return;
                    }
                    queries[i] = "update student_account set description=@p0,credit=@p1 where trans_id=@p2";
                    values[i] = new object[] { desc, amt, Convert.ToString(this.dataGridView1.Rows[i].Cells[0].Value) };
                }
                if (db.general_trans(queries, values))
                    dbase.msg("Payments saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save payments.", "Unexpected Error Occured", 0);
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
        /// AllowUserToAddRows is off so that Rows.Count on Save counts only loaded rows. A blank
        /// new-row would otherwise fail the empty-field check and block every save.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.student_name = new Label();
            this.student_id = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.trans_id = new DataGridViewTextBoxColumn();
            this.trans_date = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.credit = new DataGridViewTextBoxColumn();
            this.button3 = new Button();
            this.button4 = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Student ID:";
            this.student_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.student_id.Location = new Point(130, 20);
            this.student_id.Name = "student_id";
            this.student_id.Size = new Size(200, 24);
            this.student_id.SelectedIndexChanged += new EventHandler(this.student_id_SelectedIndexChanged);
            this.student_name.AutoSize = true;
            this.student_name.Location = new Point(350, 23);
            this.student_name.Name = "student_name";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(this.trans_id, this.trans_date, this.description, this.credit);
            this.dataGridView1.Location = new Point(20, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(600, 260);
            this.trans_id.HeaderText = "Trans. ID";
            this.trans_id.ReadOnly = true;
            this.trans_id.Width = 80;
            this.trans_date.HeaderText = "Date";
            this.trans_date.ReadOnly = true;
            this.description.HeaderText = "Description";
            this.description.Width = 250;
            this.credit.HeaderText = "Amount";
            this.button3.Location = new Point(200, 335);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Save";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(350, 335);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Cancel";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(640, 380);
            this.Controls.AddRange(new Control[] { this.label1, this.student_name, this.student_id, this.dataGridView1, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "edit_fee_payments";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Fee Payments Form";
            this.Load += new EventHandler(this.edit_fee_payments_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

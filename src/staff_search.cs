using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Lists the staff whose id or names contain the text typed.
    /// </summary>
    public class staff_search : Form
    {
        private Label label1;
        private TextBox search_text;
        private DataGridView dataGridView1;
        private Button button3, button4;
        private IContainer components = null;

        public staff_search()
        {
            this.InitializeComponent();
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
                new dbase().show_table3("select staff_id,surname,onames,sex,job_title,telephone from staff where (staff_id ilike @p0 or surname ilike @p0 or onames ilike @p0) order by staff_id",
                    this.dataGridView1, "%" + this.search_text.Text.Trim() + "%");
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
            this.dataGridView1.Columns.Add("staff_id", "Staff ID");
            this.dataGridView1.Columns.Add("surname", "Surname");
            this.dataGridView1.Columns.Add("onames", "Other Name(s)");
            this.dataGridView1.Columns.Add("sex", "Sex");
            this.dataGridView1.Columns.Add("job_title", "Job Title");
            this.dataGridView1.Columns.Add("telephone", "Telephone");
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(685, 430);
            this.Controls.AddRange(new Control[] { this.label1, this.search_text, this.button3, this.button4, this.dataGridView1 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "staff_search";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Staff Search Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

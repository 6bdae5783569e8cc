/*
 * Renames a stored name. The user picks the old name from a list and types the new one.
 * name_list.load fills the list from the first column given. Save passes the label word, both
 * controls and every column to name_list.rename. The public constructor sets this up for academic
 * years, and subclasses supply their own label word, title and columns through the protected
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Renames an academic year wherever it is stored. The other rename screens are this screen
    /// with their own name and columns.
    /// </summary>
    public class edit_academic_year : Form
    {
        private Label label1;
        private Label label2;
        private ComboBox old_name;
        private TextBox new_name;
        private Button button3;
        private Button button4;
        private IContainer components = null;
        private string what;
        private string[] columns;

        /// <summary>
        /// academic_year.acad_year_name supplies the list of names. The term_info and
        /// recorded_term_scores columns are passed as further places where the name is stored.
        /// </summary>
        public edit_academic_year()
            : this("Academic Year", "Edit Academic Year Form", "academic_year.acad_year_name", "term_info.acad_year", "recorded_term_scores.acad_year_name")
        {
        }

        /// <summary>
        /// columns as name_list.rename takes them; the first is the list of names.
        /// </summary>
        protected edit_academic_year(string what, string title, params string[] columns)
        {
            // InitializeComponent must run first, because the labels it creates are written just
            // below.
            this.InitializeComponent();
            this.what = what;
            // These columns are kept for both Load, which reads only the first one, and Save,
            // which passes them all.
            this.columns = columns;
            this.label1.Text = "Old " + what + ":";
            this.label2.Text = "New " + what + ":";
            this.Text = title;
        }

        private void edit_academic_year_Load(object sender, EventArgs e)
        {
            try { name_list.load(this.old_name, this.columns[0]); }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
        }

        private void button4_Click(object sender, EventArgs e) { this.Close(); }

        private void button3_Click(object sender, EventArgs e)
        {
            // The whole columns array is passed on, including the list column at index 0.
            try { name_list.rename(this.what, this.old_name, this.new_name, this.columns); }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.old_name = new ComboBox();
            this.new_name = new TextBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 58);
            this.old_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.old_name.Location = new Point(170, 20);
            this.old_name.Name = "old_name";
            this.old_name.Size = new Size(250, 24);
            this.new_name.Location = new Point(170, 55);
            this.new_name.Name = "new_name";
            this.new_name.Size = new Size(250, 23);
            this.button3.Location = new Point(170, 95);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Save";
            this.button3.Click += this.button3_Click;
            this.button4.Location = new Point(320, 95);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Cancel";
            this.button4.Click += this.button4_Click;
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(450, 140);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.old_name, this.new_name, this.button3, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += this.edit_academic_year_Load;
        }
    }
}

/*
 * Adds one row to grades with a name, a mark range and a remark. Save requires the name and both
 * marks, checks that each mark is numeric, refuses a name already in grades, and then inserts. All
 * fields are cleared after a successful save. Any exception is shown through dbase.msg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Adds a grade with its mark range and remark to grades; dbase.get_grade reads the ranges.
    /// </summary>
    public class grade_setup : Form
    {
        private TextBox grade_name;
        private TextBox min_mark;
        private TextBox max_mark;
        private TextBox grade_remark;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public grade_setup()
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
                // The remark is the only optional field. It is stored as an empty string when left
                // blank.
                if (form_rows.empty(this.grade_name, "Grade Name") || form_rows.empty(this.min_mark, "Min Mark") || form_rows.empty(this.max_mark, "Max Mark"))
                    return;
                dbase db = new dbase();
                // Each mark is tested on its own with is_number. Anything that fails stops the
                // save before any query is run.
                if (!db.is_number(this.min_mark.Text) || !db.is_number(this.max_mark.Text))
                {
                    dbase.msg("[Min Mark] and [Max Mark] must be numbers.", "Invalid Value", 2);
                    return;
                }
                // The existence check uses the trimmed name, the same value the insert stores, so
                // " B " clashes with an existing "B".
                if (db.return_query_result("select grade_name from grades where grade_name=@p0", this.grade_name.Text.Trim()).Count > 0)
                {
                    dbase.msg("Grade " + this.grade_name.Text.Trim() + " already exists.", "Invalid Operation", 2);
                    return;
                }
                // All four values are trimmed before they are stored, and they are passed in @p0
                // to @p3 order to match the column list.
                if (db.execute_query("insert into grades(grade_name,min_mark,max_mark,grade_remark)values(@p0,@p1,@p2,@p3)", this.grade_name.Text.Trim(), this.min_mark.Text.Trim(), this.max_mark.Text.Trim(), this.grade_remark.Text.Trim()))
                {
                    dbase.msg("Grade saved successfully.", "Success", 1);
                    // All four boxes are emptied so the next grade can be typed from scratch.
                    this.grade_name.Text = this.min_mark.Text = this.max_mark.Text = this.grade_remark.Text = "";
                }
                else
                    dbase.msg("System could not save grade.", "Unexpected Error Occured", 0);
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
        /// form_rows.layout pairs the four label texts with the four text boxes by position, ahead
        /// of the Save and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.grade_name = new TextBox { Name = "grade_name" };
            this.min_mark = new TextBox { Name = "min_mark" };
            this.max_mark = new TextBox { Name = "max_mark" };
            this.grade_remark = new TextBox { Name = "grade_remark" };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "Grade Name:", "Min Mark:", "Max Mark:", "Remark:" }, new Control[] { this.grade_name, this.min_mark, this.max_mark, this.grade_remark }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "grade_setup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Grade Setup Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Fills a drop-down with every grade name from grades, and picking one reads its min mark, max
 * mark and remark into text boxes. Save checks that the name and both marks are filled and that
 * both marks are numbers, then updates that grade's row by name. Each step reports a failure
 * through dbase.msg instead of letting the exception escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Changes the marks and remark of a grade picked from grades.
    /// </summary>
    public class edit_grade : Form
    {
        private ComboBox grade_name;
        private TextBox min_mark;
        private TextBox max_mark;
        private TextBox grade_remark;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public edit_grade()
        {
            this.InitializeComponent();
        }

        private void edit_grade_Load(object sender, EventArgs e)
        {
            try
            {
                this.grade_name.DataSource = new dbase().return_query_result("select grade_name from grades order by grade_name");
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void grade_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // return_query_result2 returns each row as one string with its fields joined by
                // '~'. The split gives min at index 0, max at 1 and remark at 2. If the name
                // matches no row, [0] throws and the catch shows the message.
                string[] row = new dbase().return_query_result2("select min_mark,max_mark,grade_remark from grades where grade_name=@p0", this.grade_name.Text)[0].ToString().Split('~');
                this.min_mark.Text = row[0];
                this.max_mark.Text = row[1];
                this.grade_remark.Text = row[2];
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
                // The checks short-circuit, so once one field reports empty the later fields are
                // not checked.
                if (form_rows.empty(this.grade_name, "Grade Name") || form_rows.empty(this.min_mark, "Min Mark") || form_rows.empty(this.max_mark, "Max Mark"))
                    return;
                dbase db = new dbase();
                if (!db.is_number(this.min_mark.Text) || !db.is_number(this.max_mark.Text))
                {
                    dbase.msg("[Min Mark] and [Max Mark] must be numbers.", "Invalid Value", 2);
                    return;
                }
                // Values bind by position to @p0..@p3. That is why grade_name comes first even
                // though it appears last in the SQL.
                if (db.execute_query("update grades set min_mark=@p1,max_mark=@p2,grade_remark=@p3 where grade_name=@p0", this.grade_name.Text, this.min_mark.Text.Trim(), this.max_mark.Text.Trim(), this.grade_remark.Text.Trim()))
                    dbase.msg("Grade saved successfully.", "Success", 1);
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
        /// Captions and controls are passed to form_rows.layout as parallel arrays of equal length,
        /// along with the Save and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.grade_name = new ComboBox { Name = "grade_name", DropDownStyle = ComboBoxStyle.DropDownList };
            this.min_mark = new TextBox { Name = "min_mark" };
            this.max_mark = new TextBox { Name = "max_mark" };
            this.grade_remark = new TextBox { Name = "grade_remark" };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.grade_name.SelectedIndexChanged += new EventHandler(this.grade_name_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "Grade Name:", "Min Mark:", "Max Mark:", "Remark:" }, new Control[] { this.grade_name, this.min_mark, this.max_mark, this.grade_remark }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "edit_grade";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Grade Form";
            this.Load += new EventHandler(this.edit_grade_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

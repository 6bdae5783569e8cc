/*
 * Records a new term in term_info from an academic year, a term name and start and end dates. Load
 * fills both drop-downs from the academic_year and term_names tables. Save stops when
 * form_rows.empty reports either box as blank, refuses a year and term pair already in term_info,
 * and otherwise inserts the row. Placement of the four rows and two buttons is left to
 * form_rows.layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Starts a term: academic year, term name and its dates -> term_info, once per year and term.
    /// </summary>
    public class start_term : Form
    {
        private ComboBox academic_year;
        private ComboBox term_name;
        private DateTimePicker start_date;
        private DateTimePicker end_date;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public start_term()
        {
            this.InitializeComponent();
        }

        private void start_term_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                this.academic_year.DataSource = db.return_query_result("select acad_year_name from academic_year order by acad_year_name");
                this.term_name.DataSource = db.return_query_result("select term_name from term_names order by term_name");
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
                // || short-circuits, so Term Name is not checked once Academic Year fails.
                if (form_rows.empty(this.academic_year, "Academic Year") || form_rows.empty(this.term_name, "Term Name"))
                    return;
                dbase db = new dbase();
                // The pair is matched on the exact drop-down texts, which come straight from the
                // lookup tables, so the same year and term cannot be started twice from this form.
                if (db.return_query_result("select term_id from term_info where acad_year=@p0 and term_name=@p1", this.academic_year.Text, this.term_name.Text).Count > 0)
                {
                    dbase.msg(this.term_name.Text + " of " + this.academic_year.Text + " has already been started.", "Invalid Operation", 2);
                    return;
                }
                // Both dates go as yyyy-MM-dd text, filling @p2 and @p3 after the year and term.
                if (db.execute_query("insert into term_info(acad_year,term_name,start_date,end_date)values(@p0,@p1,@p2,@p3)", this.academic_year.Text, this.term_name.Text, this.start_date.Value.ToString("yyyy-MM-dd"), this.end_date.Value.ToString("yyyy-MM-dd")))
                    dbase.msg("Term saved successfully.", "Success", 1);
                else
                    dbase.msg("System could not save term.", "Unexpected Error Occured", 0);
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
        /// No positions or sizes are set here; form_rows.layout receives the captions, controls and
        /// buttons after scaling and color are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.academic_year = new ComboBox { Name = "academic_year", DropDownStyle = ComboBoxStyle.DropDownList };
            this.term_name = new ComboBox { Name = "term_name", DropDownStyle = ComboBoxStyle.DropDownList };
            this.start_date = new DateTimePicker { Name = "start_date" };
            this.end_date = new DateTimePicker { Name = "end_date" };
            this.button3 = new Button { Name = "button3", Text = "Save" };
            this.button4 = new Button { Name = "button4", Text = "Cancel" };
            this.SuspendLayout();
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            form_rows.layout(this, new[] { "Academic Year:", "Term Name:", "Start Date:", "End Date:" }, new Control[] { this.academic_year, this.term_name, this.start_date, this.end_date }, this.button3, this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "start_term";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Start New Term Form";
            this.Load += new EventHandler(this.start_term_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows a fixed, read-only list of setup steps in the order the other screens expect, with a Close
 * button. Nothing is read from the database.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Read-only notes on the order in which the program's work is done.
    /// </summary>
    public class app_help : Form
    {
        private TextBox help_text;
        private Button button4;
        private IContainer components = null;

        public app_help()
        {
            this.InitializeComponent();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabStop is off so that tabbing skips the read-only text.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.help_text = new TextBox { Location = new Point(20, 20), Multiline = true, Name = "help_text", ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(560, 330), TabStop = false };
            this.help_text.Text = string.Join(Environment.NewLine, new[] {
                "Order of work:",
                "1. Administration > Add Class for each class, then Settings to set the class order.",
                "2. Administration > Add Subject for each subject taught.",
                "3. Administration > Start Academic Year, Add New Term, then Start New Term with its dates.",
                "4. Administration > Grade Setup: each grade with its lowest and highest mark and remark.",
                "5. Student > Add Student for each student, with the class.",
                "6. Student > Terminal Scores: enter each subject's marks for a class and term (All Marks, or One Mark for class marks and exam marks separately).",
                "7. After One Mark entries, Student > Terminal Scores > Process Term Data for the class and term.",
                "8. Reports > Terminal Report to print the students' reports; Class Promotion at the end of the year." });
            this.button4 = new Button { Location = new Point(480, 365), Name = "button4", Size = new Size(100, 28), Text = "Close" };
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(600, 410);
            this.Controls.AddRange(new Control[] { this.help_text, this.button4 });
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "app_help";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tutorials";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

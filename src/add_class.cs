/*
 * Saves one typed name into a table column through name_list.add. The public constructor sets the
 * screen up for class names. Derived screens pass their own label, "table.column" target and title
 * to the protected constructor, which names the text box after the column part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Adds a class name to class; its order is set later under Settings. The other add screens
    /// are this screen with their own name and column.
    /// </summary>
    public class add_class : Form
    {
        private Label label1;
        private TextBox name_text;
        private string what;
        private string column;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public add_class()
            : this("Class Name", "class.class_name", "Add Class Form")
        {
        }

        /// <summary>
        /// column is "table.column"; the text box is named after the column.
        /// </summary>
        protected add_class(string what, string column, string title)
        {
            // InitializeComponent must run first, because the label and text box changed below are
            // created there.
            this.InitializeComponent();
            this.what = what;
            this.column = column;
            this.label1.Text = what + ":";
            // For "class.class_name" this gives "class_name"; the column argument must contain a
            // dot, or indexing [1] throws.
            this.name_text.Name = column.Split('.')[1];
            this.Text = title;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // A class's class_order takes its default, 0.
                name_list.add(this.what, this.name_text, this.column);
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
            this.label1 = new Label();
            this.name_text = new TextBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.name_text.Location = new Point(130, 20);
            this.name_text.Size = new Size(250, 23);
            this.button3.Location = new Point(130, 60);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.Text = "Save";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(280, 60);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.Text = "Cancel";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb((int)byte.MaxValue, 187, 63);
            this.ClientSize = new Size(410, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.name_text);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Adds a class name to class; its order is set later under Settings.
    /// </summary>
    public class add_class : Form
    {
        private Label label1;
        private TextBox class_name;
        private Button button3;
        private Button button4;
        private IContainer components = null;

        public add_class()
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
                // class_order takes its default, 0.
                name_list.add("Class", this.class_name, "class.class_name");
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
            this.class_name = new TextBox();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "Class Name:";
            this.class_name.Location = new Point(130, 20);
            this.class_name.Name = "class_name";
            this.class_name.Size = new Size(250, 23);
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
            this.Controls.Add(this.class_name);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.Name = "add_class";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Add Class Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace School_Manager
{
    partial class terminal_rpt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(terminal_rpt));
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.acad_year = new System.Windows.Forms.ComboBox();
            this.term_names = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.student_id = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.student_name_tbx = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Black;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(491, 132);
            this.button4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 28);
            this.button4.TabIndex = 39;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Black;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(338, 132);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 28);
            this.button3.TabIndex = 38;
            this.button3.Text = "Generate";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 23);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 17);
            this.label2.TabIndex = 36;
            this.label2.Text = "Student ID:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 76);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 17);
            this.label1.TabIndex = 40;
            this.label1.Text = "Academic Year";
            // 
            // acad_year
            // 
            this.acad_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acad_year.FormattingEnabled = true;
            this.acad_year.Location = new System.Drawing.Point(133, 66);
            this.acad_year.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.acad_year.Name = "acad_year";
            this.acad_year.Size = new System.Drawing.Size(252, 24);
            this.acad_year.TabIndex = 41;
            this.acad_year.SelectedIndexChanged += new System.EventHandler(this.acad_year_SelectedIndexChanged);
            // 
            // term_names
            // 
            this.term_names.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.term_names.FormattingEnabled = true;
            this.term_names.Location = new System.Drawing.Point(523, 66);
            this.term_names.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.term_names.Name = "term_names";
            this.term_names.Size = new System.Drawing.Size(326, 24);
            this.term_names.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(423, 73);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 17);
            this.label3.TabIndex = 42;
            this.label3.Text = "Term:";
            // 
            // student_id
            // 
            this.student_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.student_id.FormattingEnabled = true;
            this.student_id.Location = new System.Drawing.Point(133, 14);
            this.student_id.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.student_id.Name = "student_id";
            this.student_id.Size = new System.Drawing.Size(255, 24);
            this.student_id.TabIndex = 44;
            this.student_id.SelectedIndexChanged += new System.EventHandler(this.student_id_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(423, 21);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 17);
            this.label4.TabIndex = 45;
            this.label4.Text = "Student Name:";
            // 
            // student_name_tbx
            // 
            this.student_name_tbx.Location = new System.Drawing.Point(523, 14);
            this.student_name_tbx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.student_name_tbx.Name = "student_name_tbx";
            this.student_name_tbx.ReadOnly = true;
            this.student_name_tbx.Size = new System.Drawing.Size(327, 23);
            this.student_name_tbx.TabIndex = 46;
            // 
            // terminal_rpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(187)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(860, 181);
            this.Controls.Add(this.student_name_tbx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.student_id);
            this.Controls.Add(this.term_names);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.acad_year);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "terminal_rpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student ID Form";
            this.Load += new System.EventHandler(this.terminal_rpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox acad_year;
        private System.Windows.Forms.ComboBox term_names;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox student_id;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox student_name_tbx;
    }
}

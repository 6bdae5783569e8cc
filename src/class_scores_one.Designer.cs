namespace School_Manager
{
    partial class class_scores_one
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(class_scores_one));
            this.label1 = new System.Windows.Forms.Label();
            this.class_name = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.sid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.class_mark_raw_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.class_mark_converted_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exam_mark_raw_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exam_mark_converted_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.subject = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.academic_year = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.term_name = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mark_selection_comb = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 28);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Class Name:";
            // 
            // class_name
            // 
            this.class_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.class_name.FormattingEnabled = true;
            this.class_name.Location = new System.Drawing.Point(113, 18);
            this.class_name.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.class_name.Name = "class_name";
            this.class_name.Size = new System.Drawing.Size(205, 24);
            this.class_name.TabIndex = 1;
            this.class_name.SelectedIndexChanged += new System.EventHandler(this.class_name_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sid,
            this.Surname,
            this.onames,
            this.class_mark_raw_col,
            this.class_mark_converted_col,
            this.exam_mark_raw_col,
            this.exam_mark_converted_col});
            this.dataGridView1.Location = new System.Drawing.Point(21, 101);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1165, 540);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            // 
            // sid
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.sid.DefaultCellStyle = dataGridViewCellStyle1;
            this.sid.HeaderText = "Student ID";
            this.sid.Name = "sid";
            // 
            // Surname
            // 
            this.Surname.HeaderText = "Surname";
            this.Surname.Name = "Surname";
            this.Surname.Width = 150;
            // 
            // onames
            // 
            this.onames.HeaderText = "Other Name(s)";
            this.onames.Name = "onames";
            this.onames.Width = 200;
            // 
            // class_mark_raw_col
            // 
            this.class_mark_raw_col.HeaderText = "Class Mark (100%)";
            this.class_mark_raw_col.Name = "class_mark_raw_col";
            this.class_mark_raw_col.Width = 70;
            // 
            // class_mark_converted_col
            // 
            this.class_mark_converted_col.HeaderText = "Class Mark (30%)";
            this.class_mark_converted_col.Name = "class_mark_converted_col";
            this.class_mark_converted_col.Width = 70;
            // 
            // exam_mark_raw_col
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.exam_mark_raw_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.exam_mark_raw_col.HeaderText = "Exam Mark (100%)";
            this.exam_mark_raw_col.Name = "exam_mark_raw_col";
            this.exam_mark_raw_col.Width = 70;
            // 
            // exam_mark_converted_col
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.exam_mark_converted_col.DefaultCellStyle = dataGridViewCellStyle3;
            this.exam_mark_converted_col.HeaderText = "Exam Mark (70%)";
            this.exam_mark_converted_col.Name = "exam_mark_converted_col";
            this.exam_mark_converted_col.Width = 70;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Black;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(649, 647);
            this.button4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(148, 28);
            this.button4.TabIndex = 23;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Black;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(429, 647);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(148, 28);
            this.button3.TabIndex = 22;
            this.button3.Text = "Record";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // subject
            // 
            this.subject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subject.FormattingEnabled = true;
            this.subject.Location = new System.Drawing.Point(404, 18);
            this.subject.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.subject.Name = "subject";
            this.subject.Size = new System.Drawing.Size(239, 24);
            this.subject.TabIndex = 25;
            this.subject.SelectedIndexChanged += new System.EventHandler(this.subject_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(335, 28);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "Subject:";
            // 
            // academic_year
            // 
            this.academic_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.academic_year.FormattingEnabled = true;
            this.academic_year.Location = new System.Drawing.Point(756, 18);
            this.academic_year.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.academic_year.Name = "academic_year";
            this.academic_year.Size = new System.Drawing.Size(187, 24);
            this.academic_year.TabIndex = 27;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(652, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "Academic Year:";
            // 
            // term_name
            // 
            this.term_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.term_name.FormattingEnabled = true;
            this.term_name.Location = new System.Drawing.Point(1005, 18);
            this.term_name.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.term_name.Name = "term_name";
            this.term_name.Size = new System.Drawing.Size(177, 24);
            this.term_name.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(952, 28);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 17);
            this.label4.TabIndex = 28;
            this.label4.Text = "Term:";
            // 
            // mark_selection_comb
            // 
            this.mark_selection_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mark_selection_comb.FormattingEnabled = true;
            this.mark_selection_comb.Items.AddRange(new object[] {
            "Class Marks (30%)",
            "Exam Marks (70%)"});
            this.mark_selection_comb.Location = new System.Drawing.Point(113, 60);
            this.mark_selection_comb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mark_selection_comb.Name = "mark_selection_comb";
            this.mark_selection_comb.Size = new System.Drawing.Size(205, 24);
            this.mark_selection_comb.TabIndex = 31;
            this.mark_selection_comb.SelectedIndexChanged += new System.EventHandler(this.mark_selection_comb_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(17, 70);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 30;
            this.label5.Text = "Term Mark :";
            // 
            // class_scores_one
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(187)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(1205, 692);
            this.Controls.Add(this.mark_selection_comb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.term_name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.academic_year);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.subject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.class_name);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "class_scores_one";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminal Scores Sheet";
            this.Load += new System.EventHandler(this.class_scores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox class_name;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox subject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox academic_year;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox term_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn sid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Surname;
        private System.Windows.Forms.DataGridViewTextBoxColumn onames;
        private System.Windows.Forms.DataGridViewTextBoxColumn class_mark_raw_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn class_mark_converted_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn exam_mark_raw_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn exam_mark_converted_col;
        private System.Windows.Forms.ComboBox mark_selection_comb;
        private System.Windows.Forms.Label label5;
    }
}

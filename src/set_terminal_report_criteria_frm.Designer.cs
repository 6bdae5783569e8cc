namespace School_Manager
{
    partial class set_terminal_report_criteria_frm
    {
        private bool useHighScore = false;
        private static bool useHighScoreDb = false;
        private System.Data.DataSet dset = new System.Data.DataSet();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.selected_criteria_tbx = new System.Windows.Forms.ComboBox();
            this.criteria_grid = new System.Windows.Forms.DataGridView();
            this.conduct_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mark_based_criteria_btn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.interest_chx = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.promotion_term_comb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.class_grid = new System.Windows.Forms.DataGridView();
            this.class_name_col = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.class_rank_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.criteria_grid)).BeginInit();
            this.mainTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.class_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Criteria For";
            // 
            // selected_criteria_tbx
            // 
            this.selected_criteria_tbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selected_criteria_tbx.FormattingEnabled = true;
            this.selected_criteria_tbx.Items.AddRange(new object[] {
            "Conduct",
            "Class Teacher\'s Remark",
            "Head Teacher\'s Remark"});
            this.selected_criteria_tbx.Location = new System.Drawing.Point(24, 62);
            this.selected_criteria_tbx.Name = "selected_criteria_tbx";
            this.selected_criteria_tbx.Size = new System.Drawing.Size(370, 28);
            this.selected_criteria_tbx.TabIndex = 1;
            this.selected_criteria_tbx.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // criteria_grid
            // 
            this.criteria_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.criteria_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.conduct_col,
            this.remark_col});
            this.criteria_grid.Location = new System.Drawing.Point(24, 103);
            this.criteria_grid.Name = "criteria_grid";
            this.criteria_grid.RowTemplate.Height = 24;
            this.criteria_grid.Size = new System.Drawing.Size(849, 188);
            this.criteria_grid.TabIndex = 2;
            // 
            // conduct_col
            // 
            this.conduct_col.HeaderText = "Average Above (%)";
            this.conduct_col.Name = "conduct_col";
            // 
            // remark_col
            // 
            this.remark_col.FillWeight = 400F;
            this.remark_col.HeaderText = "REMARK";
            this.remark_col.Name = "remark_col";
            this.remark_col.Width = 400;
            // 
            // mainTab
            // 
            this.mainTab.Controls.Add(this.tabPage1);
            this.mainTab.Controls.Add(this.tabPage2);
            this.mainTab.Controls.Add(this.tabPage3);
            this.mainTab.Controls.Add(this.tabPage4);
            this.mainTab.Location = new System.Drawing.Point(14, 17);
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedIndex = 0;
            this.mainTab.Size = new System.Drawing.Size(902, 423);
            this.mainTab.TabIndex = 3;
            this.mainTab.SelectedIndexChanged += new System.EventHandler(this.mainTab_SelectedIndexChanged);
            this.mainTab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.mainTab_Selecting);
            this.mainTab.TabIndexChanged += new System.EventHandler(this.mainTab_TabIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mark_based_criteria_btn);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.criteria_grid);
            this.tabPage1.Controls.Add(this.selected_criteria_tbx);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(894, 390);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Mark Based Criteria";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mark_based_criteria_btn
            // 
            this.mark_based_criteria_btn.Location = new System.Drawing.Point(171, 314);
            this.mark_based_criteria_btn.Name = "mark_based_criteria_btn";
            this.mark_based_criteria_btn.Size = new System.Drawing.Size(334, 49);
            this.mark_based_criteria_btn.TabIndex = 3;
            this.mark_based_criteria_btn.Text = "Save Criteria";
            this.mark_based_criteria_btn.UseVisualStyleBackColor = true;
            this.mark_based_criteria_btn.Click += new System.EventHandler(this.mark_based_criteria_btn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.interest_chx);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage2.Size = new System.Drawing.Size(894, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Interest Criteria";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(21, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(334, 49);
            this.button1.TabIndex = 4;
            this.button1.Text = "Save Criteria";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // interest_chx
            // 
            this.interest_chx.AutoSize = true;
            this.interest_chx.Location = new System.Drawing.Point(21, 35);
            this.interest_chx.Name = "interest_chx";
            this.interest_chx.Size = new System.Drawing.Size(244, 24);
            this.interest_chx.TabIndex = 0;
            this.interest_chx.Text = "Use Highest Score As Interest";
            this.interest_chx.UseVisualStyleBackColor = true;
            this.interest_chx.CheckedChanged += new System.EventHandler(this.interest_chx_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.promotion_term_comb);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage3.Size = new System.Drawing.Size(894, 397);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Other Settings";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(266, 171);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(334, 49);
            this.button2.TabIndex = 5;
            this.button2.Text = "Save Settings";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // promotion_term_comb
            // 
            this.promotion_term_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.promotion_term_comb.FormattingEnabled = true;
            this.promotion_term_comb.Location = new System.Drawing.Point(21, 65);
            this.promotion_term_comb.Name = "promotion_term_comb";
            this.promotion_term_comb.Size = new System.Drawing.Size(288, 28);
            this.promotion_term_comb.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(98, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Promotion Term";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.class_grid);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.label3);
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage4.Size = new System.Drawing.Size(894, 397);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Class Order";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // class_grid
            // 
            this.class_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.class_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.class_name_col,
            this.class_rank_col});
            this.class_grid.Location = new System.Drawing.Point(87, 37);
            this.class_grid.Name = "class_grid";
            this.class_grid.RowTemplate.Height = 24;
            this.class_grid.Size = new System.Drawing.Size(610, 285);
            this.class_grid.TabIndex = 9;
            // 
            // class_name_col
            // 
            this.class_name_col.FillWeight = 300F;
            this.class_name_col.HeaderText = "Class Name";
            this.class_name_col.Name = "class_name_col";
            this.class_name_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.class_name_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.class_name_col.Width = 300;
            // 
            // class_rank_col
            // 
            this.class_rank_col.FillWeight = 50F;
            this.class_rank_col.HeaderText = "Rank";
            this.class_rank_col.Name = "class_rank_col";
            this.class_rank_col.Width = 50;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(705, 37);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(56, 285);
            this.button4.TabIndex = 8;
            this.button4.Text = "^";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(375, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Class Order";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(273, 329);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(334, 49);
            this.button3.TabIndex = 6;
            this.button3.Text = "Save Class Order";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // set_terminal_report_criteria_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 454);
            this.Controls.Add(this.mainTab);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "set_terminal_report_criteria_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Criteria Form";
            this.Load += new System.EventHandler(this.set_terminal_report_criteria_frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.criteria_grid)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.class_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox selected_criteria_tbx;
        private System.Windows.Forms.DataGridView criteria_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn conduct_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark_col;
        private System.Windows.Forms.TabControl mainTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button mark_based_criteria_btn;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox interest_chx;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox promotion_term_comb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.DataGridView class_grid;
        private System.Windows.Forms.DataGridViewComboBoxColumn class_name_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn class_rank_col;
    }
}

namespace School_Manager
{
    partial class main
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.accounts_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.feePaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setTermFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administration_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.add_class_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.add_new_fee_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.add_new_crs_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.add_new_term_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.add_jobtitle_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.add_subject_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.add_staff_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.add_system_user_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.class_fees_setup_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.edit_table_submi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.fee_payment_submi_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.termFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.termNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grade_setup_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.graduate_students_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.start_acad_year_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.start_new_term_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.teacher_cls_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.teacher_subject_mi = new System.Windows.Forms.ToolStripMenuItem();
            this.search_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.academicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.staffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.othersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.student_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.addStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.edit_student = new System.Windows.Forms.ToolStripMenuItem();
            this.markRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.class_promo = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalScoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allMarkRawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classMarkOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processTermDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.report_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.debtFreeStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indebtedStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentsListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentBillmn = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.allTermsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.particularTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accounts_menu,
            this.administration_menu,
            this.search_menu,
            this.student_menu,
            this.report_menu,
            this.help_menu});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(672, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // accounts_menu
            // 
            this.accounts_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.feePaymentToolStripMenuItem,
            this.setTermFeesToolStripMenuItem});
            this.accounts_menu.Name = "accounts_menu";
            this.accounts_menu.Size = new System.Drawing.Size(69, 20);
            this.accounts_menu.Text = "Accounts";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem1.Text = "Debit Student";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // feePaymentToolStripMenuItem
            // 
            this.feePaymentToolStripMenuItem.Name = "feePaymentToolStripMenuItem";
            this.feePaymentToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.feePaymentToolStripMenuItem.Text = "Fee Payment";
            this.feePaymentToolStripMenuItem.Click += new System.EventHandler(this.feePaymentToolStripMenuItem_Click);
            // 
            // setTermFeesToolStripMenuItem
            // 
            this.setTermFeesToolStripMenuItem.Name = "setTermFeesToolStripMenuItem";
            this.setTermFeesToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.setTermFeesToolStripMenuItem.Text = "Set Term Fees";
            this.setTermFeesToolStripMenuItem.Click += new System.EventHandler(this.setTermFeesToolStripMenuItem_Click);
            // 
            // administration_menu
            // 
            this.administration_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add_class_mi,
            this.add_new_fee_mi,
            this.add_new_crs_mi,
            this.add_new_term_mi,
            this.add_jobtitle_mi,
            this.toolStripMenuItem4,
            this.add_subject_mi,
            this.add_staff_mi,
            this.add_system_user_mi,
            this.class_fees_setup_mi,
            this.edit_table_submi,
            this.grade_setup_mi,
            this.graduate_students_mi,
            this.toolStripMenuItem2,
            this.start_acad_year_mi,
            this.start_new_term_mi,
            this.teacher_cls_mi,
            this.teacher_subject_mi});
            this.administration_menu.Name = "administration_menu";
            this.administration_menu.Size = new System.Drawing.Size(98, 20);
            this.administration_menu.Text = "Administration";
            // 
            // add_class_mi
            // 
            this.add_class_mi.Name = "add_class_mi";
            this.add_class_mi.Size = new System.Drawing.Size(201, 22);
            this.add_class_mi.Text = "Add Class";
            this.add_class_mi.Click += new System.EventHandler(this.add_class_mi_Click);
            // 
            // add_new_fee_mi
            // 
            this.add_new_fee_mi.Name = "add_new_fee_mi";
            this.add_new_fee_mi.Size = new System.Drawing.Size(201, 22);
            this.add_new_fee_mi.Text = "Add New Fee ";
            this.add_new_fee_mi.Click += new System.EventHandler(this.add_new_fee_mi_Click);
            // 
            // add_new_crs_mi
            // 
            this.add_new_crs_mi.Name = "add_new_crs_mi";
            this.add_new_crs_mi.Size = new System.Drawing.Size(201, 22);
            this.add_new_crs_mi.Text = "Add New Course";
            this.add_new_crs_mi.Click += new System.EventHandler(this.add_new_crs_mi_Click);
            // 
            // add_new_term_mi
            // 
            this.add_new_term_mi.Name = "add_new_term_mi";
            this.add_new_term_mi.Size = new System.Drawing.Size(201, 22);
            this.add_new_term_mi.Text = "Add New Term";
            this.add_new_term_mi.Click += new System.EventHandler(this.add_new_term_mi_Click);
            // 
            // add_jobtitle_mi
            // 
            this.add_jobtitle_mi.Name = "add_jobtitle_mi";
            this.add_jobtitle_mi.Size = new System.Drawing.Size(201, 22);
            this.add_jobtitle_mi.Text = "Add Job Title";
            this.add_jobtitle_mi.Click += new System.EventHandler(this.add_jobtitle_mi_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem4.Text = "Add School Information";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // add_subject_mi
            // 
            this.add_subject_mi.Name = "add_subject_mi";
            this.add_subject_mi.Size = new System.Drawing.Size(201, 22);
            this.add_subject_mi.Text = "Add Subject";
            this.add_subject_mi.Click += new System.EventHandler(this.add_subject_mi_Click);
            // 
            // add_staff_mi
            // 
            this.add_staff_mi.Name = "add_staff_mi";
            this.add_staff_mi.Size = new System.Drawing.Size(201, 22);
            this.add_staff_mi.Text = "Add Staff";
            this.add_staff_mi.Click += new System.EventHandler(this.add_staff_mi_Click);
            // 
            // add_system_user_mi
            // 
            this.add_system_user_mi.Name = "add_system_user_mi";
            this.add_system_user_mi.Size = new System.Drawing.Size(201, 22);
            this.add_system_user_mi.Text = "Add System User";
            this.add_system_user_mi.Click += new System.EventHandler(this.add_system_user_mi_Click);
            // 
            // class_fees_setup_mi
            // 
            this.class_fees_setup_mi.Name = "class_fees_setup_mi";
            this.class_fees_setup_mi.Size = new System.Drawing.Size(201, 22);
            this.class_fees_setup_mi.Text = "Class Fees Setup";
            this.class_fees_setup_mi.Click += new System.EventHandler(this.class_fees_setup_mi_Click);
            // 
            // edit_table_submi
            // 
            this.edit_table_submi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripMenuItem16,
            this.toolStripMenuItem23,
            this.toolStripMenuItem15,
            this.toolStripMenuItem22,
            this.toolStripMenuItem19,
            this.fee_payment_submi_mi,
            this.toolStripMenuItem8,
            this.toolStripMenuItem17,
            this.toolStripMenuItem5,
            this.toolStripMenuItem18,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem26,
            this.toolStripMenuItem6,
            this.termFeesToolStripMenuItem,
            this.termNameToolStripMenuItem});
            this.edit_table_submi.Name = "edit_table_submi";
            this.edit_table_submi.Size = new System.Drawing.Size(201, 22);
            this.edit_table_submi.Text = "Edit  Table";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem14.Text = "Academic Year";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem16.Text = "Course Name";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem23.Text = "Class Fees Setup";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem15.Text = "Class Name";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem22.Text = "Current User";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem19.Text = "Fee Name";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // fee_payment_submi_mi
            // 
            this.fee_payment_submi_mi.Name = "fee_payment_submi_mi";
            this.fee_payment_submi_mi.Size = new System.Drawing.Size(176, 22);
            this.fee_payment_submi_mi.Text = "Fee Payment";
            this.fee_payment_submi_mi.Click += new System.EventHandler(this.fee_payment_submi_mi_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem8.Text = "Grade";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem17.Text = "Job Title";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem5.Text = "School Information";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem18.Text = "Subject";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem20.Text = "Staff";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem21.Text = "System User";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem26.Text = "Teacher Class";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem6.Text = "Term Details";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // termFeesToolStripMenuItem
            // 
            this.termFeesToolStripMenuItem.Name = "termFeesToolStripMenuItem";
            this.termFeesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.termFeesToolStripMenuItem.Text = "Term Fees";
            this.termFeesToolStripMenuItem.Click += new System.EventHandler(this.termFeesToolStripMenuItem_Click);
            // 
            // termNameToolStripMenuItem
            // 
            this.termNameToolStripMenuItem.Name = "termNameToolStripMenuItem";
            this.termNameToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.termNameToolStripMenuItem.Text = "Term Name";
            this.termNameToolStripMenuItem.Click += new System.EventHandler(this.termNameToolStripMenuItem_Click);
            // 
            // grade_setup_mi
            // 
            this.grade_setup_mi.Name = "grade_setup_mi";
            this.grade_setup_mi.Size = new System.Drawing.Size(201, 22);
            this.grade_setup_mi.Text = "Grade Setup";
            this.grade_setup_mi.Click += new System.EventHandler(this.grade_setup_mi_Click);
            // 
            // graduate_students_mi
            // 
            this.graduate_students_mi.Name = "graduate_students_mi";
            this.graduate_students_mi.Size = new System.Drawing.Size(201, 22);
            this.graduate_students_mi.Text = "Graduate Students";
            this.graduate_students_mi.Click += new System.EventHandler(this.graduate_students_mi_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem2.Text = "Settings";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // start_acad_year_mi
            // 
            this.start_acad_year_mi.Name = "start_acad_year_mi";
            this.start_acad_year_mi.Size = new System.Drawing.Size(201, 22);
            this.start_acad_year_mi.Text = "Start Academic Year";
            this.start_acad_year_mi.Click += new System.EventHandler(this.start_acad_year_mi_Click);
            // 
            // start_new_term_mi
            // 
            this.start_new_term_mi.Name = "start_new_term_mi";
            this.start_new_term_mi.Size = new System.Drawing.Size(201, 22);
            this.start_new_term_mi.Text = "Start New Term";
            this.start_new_term_mi.Click += new System.EventHandler(this.start_new_term_mi_Click);
            // 
            // teacher_cls_mi
            // 
            this.teacher_cls_mi.Name = "teacher_cls_mi";
            this.teacher_cls_mi.Size = new System.Drawing.Size(201, 22);
            this.teacher_cls_mi.Text = "Teacher To Class";
            this.teacher_cls_mi.Click += new System.EventHandler(this.teacher_cls_mi_Click);
            // 
            // teacher_subject_mi
            // 
            this.teacher_subject_mi.Name = "teacher_subject_mi";
            this.teacher_subject_mi.Size = new System.Drawing.Size(201, 22);
            this.teacher_subject_mi.Text = "Teacher To Subject";
            this.teacher_subject_mi.Click += new System.EventHandler(this.teacher_subject_mi_Click);
            // 
            // search_menu
            // 
            this.search_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.academicToolStripMenuItem,
            this.studentToolStripMenuItem1,
            this.staffToolStripMenuItem,
            this.othersToolStripMenuItem});
            this.search_menu.Name = "search_menu";
            this.search_menu.Size = new System.Drawing.Size(54, 20);
            this.search_menu.Text = "Search";
            // 
            // academicToolStripMenuItem
            // 
            this.academicToolStripMenuItem.Name = "academicToolStripMenuItem";
            this.academicToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.academicToolStripMenuItem.Text = "Academic";
            this.academicToolStripMenuItem.Click += new System.EventHandler(this.academicToolStripMenuItem_Click);
            // 
            // studentToolStripMenuItem1
            // 
            this.studentToolStripMenuItem1.Name = "studentToolStripMenuItem1";
            this.studentToolStripMenuItem1.Size = new System.Drawing.Size(127, 22);
            this.studentToolStripMenuItem1.Text = "Student";
            this.studentToolStripMenuItem1.Click += new System.EventHandler(this.studentToolStripMenuItem1_Click);
            // 
            // staffToolStripMenuItem
            // 
            this.staffToolStripMenuItem.Name = "staffToolStripMenuItem";
            this.staffToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.staffToolStripMenuItem.Text = "Staff";
            this.staffToolStripMenuItem.Click += new System.EventHandler(this.staffToolStripMenuItem_Click);
            // 
            // othersToolStripMenuItem
            // 
            this.othersToolStripMenuItem.Name = "othersToolStripMenuItem";
            this.othersToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.othersToolStripMenuItem.Text = "Others";
            // 
            // student_menu
            // 
            this.student_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addStudentToolStripMenuItem,
            this.toolStripMenuItem3,
            this.edit_student,
            this.markRegisterToolStripMenuItem,
            this.class_promo,
            this.terminalScoresToolStripMenuItem});
            this.student_menu.Name = "student_menu";
            this.student_menu.Size = new System.Drawing.Size(60, 20);
            this.student_menu.Text = "Student";
            // 
            // addStudentToolStripMenuItem
            // 
            this.addStudentToolStripMenuItem.Name = "addStudentToolStripMenuItem";
            this.addStudentToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.addStudentToolStripMenuItem.Text = "Add Student";
            this.addStudentToolStripMenuItem.Click += new System.EventHandler(this.addStudentToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(161, 22);
            this.toolStripMenuItem3.Text = "Drop Student";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // edit_student
            // 
            this.edit_student.Name = "edit_student";
            this.edit_student.Size = new System.Drawing.Size(161, 22);
            this.edit_student.Text = "Edit Student";
            this.edit_student.Click += new System.EventHandler(this.edit_student_Click);
            // 
            // markRegisterToolStripMenuItem
            // 
            this.markRegisterToolStripMenuItem.Name = "markRegisterToolStripMenuItem";
            this.markRegisterToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.markRegisterToolStripMenuItem.Text = "Mark Register";
            this.markRegisterToolStripMenuItem.Click += new System.EventHandler(this.markRegisterToolStripMenuItem_Click);
            // 
            // class_promo
            // 
            this.class_promo.Name = "class_promo";
            this.class_promo.Size = new System.Drawing.Size(161, 22);
            this.class_promo.Text = "Class Promotion";
            this.class_promo.Click += new System.EventHandler(this.class_promo_Click);
            // 
            // terminalScoresToolStripMenuItem
            // 
            this.terminalScoresToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allMarkRawToolStripMenuItem,
            this.allMarksToolStripMenuItem,
            this.classMarkOnlyToolStripMenuItem,
            this.processTermDataToolStripMenuItem});
            this.terminalScoresToolStripMenuItem.Name = "terminalScoresToolStripMenuItem";
            this.terminalScoresToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.terminalScoresToolStripMenuItem.Text = "Terminal Scores";
            this.terminalScoresToolStripMenuItem.Click += new System.EventHandler(this.terminalScoresToolStripMenuItem_Click);
            // 
            // allMarkRawToolStripMenuItem
            // 
            this.allMarkRawToolStripMenuItem.Name = "allMarkRawToolStripMenuItem";
            this.allMarkRawToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.allMarkRawToolStripMenuItem.Text = "All Marks - Raw";
            this.allMarkRawToolStripMenuItem.Click += new System.EventHandler(this.allMarkRawToolStripMenuItem_Click);
            // 
            // allMarksToolStripMenuItem
            // 
            this.allMarksToolStripMenuItem.Name = "allMarksToolStripMenuItem";
            this.allMarksToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.allMarksToolStripMenuItem.Text = "All Marks - Converted";
            this.allMarksToolStripMenuItem.Click += new System.EventHandler(this.allMarksToolStripMenuItem_Click);
            // 
            // classMarkOnlyToolStripMenuItem
            // 
            this.classMarkOnlyToolStripMenuItem.Name = "classMarkOnlyToolStripMenuItem";
            this.classMarkOnlyToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.classMarkOnlyToolStripMenuItem.Text = "One Mark";
            this.classMarkOnlyToolStripMenuItem.Click += new System.EventHandler(this.classMarkOnlyToolStripMenuItem_Click);
            // 
            // processTermDataToolStripMenuItem
            // 
            this.processTermDataToolStripMenuItem.Name = "processTermDataToolStripMenuItem";
            this.processTermDataToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.processTermDataToolStripMenuItem.Text = "Process Term Data";
            this.processTermDataToolStripMenuItem.Click += new System.EventHandler(this.processTermDataToolStripMenuItem_Click);
            // 
            // report_menu
            // 
            this.report_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debtFreeStudentsToolStripMenuItem,
            this.indebtedStudentsToolStripMenuItem,
            this.studentsListToolStripMenuItem,
            this.studentStatementToolStripMenuItem,
            this.studentBillmn,
            this.terminalReportToolStripMenuItem});
            this.report_menu.Name = "report_menu";
            this.report_menu.Size = new System.Drawing.Size(59, 20);
            this.report_menu.Text = "Reports";
            this.report_menu.Click += new System.EventHandler(this.report_menu_Click);
            // 
            // debtFreeStudentsToolStripMenuItem
            // 
            this.debtFreeStudentsToolStripMenuItem.Name = "debtFreeStudentsToolStripMenuItem";
            this.debtFreeStudentsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.debtFreeStudentsToolStripMenuItem.Text = "Debt Free Students (Class)";
            this.debtFreeStudentsToolStripMenuItem.Click += new System.EventHandler(this.debtFreeStudentsToolStripMenuItem_Click);
            // 
            // indebtedStudentsToolStripMenuItem
            // 
            this.indebtedStudentsToolStripMenuItem.Name = "indebtedStudentsToolStripMenuItem";
            this.indebtedStudentsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.indebtedStudentsToolStripMenuItem.Text = "Indebted Students (Class)";
            this.indebtedStudentsToolStripMenuItem.Click += new System.EventHandler(this.indebtedStudentsToolStripMenuItem_Click);
            // 
            // studentsListToolStripMenuItem
            // 
            this.studentsListToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentToolStripMenuItem,
            this.pastToolStripMenuItem});
            this.studentsListToolStripMenuItem.Name = "studentsListToolStripMenuItem";
            this.studentsListToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.studentsListToolStripMenuItem.Text = "Students List";
            // 
            // currentToolStripMenuItem
            // 
            this.currentToolStripMenuItem.Name = "currentToolStripMenuItem";
            this.currentToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.currentToolStripMenuItem.Text = "Current Students";
            this.currentToolStripMenuItem.Click += new System.EventHandler(this.currentToolStripMenuItem_Click);
            // 
            // pastToolStripMenuItem
            // 
            this.pastToolStripMenuItem.Name = "pastToolStripMenuItem";
            this.pastToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.pastToolStripMenuItem.Text = "Past Students";
            this.pastToolStripMenuItem.Click += new System.EventHandler(this.pastToolStripMenuItem_Click);
            // 
            // studentStatementToolStripMenuItem
            // 
            this.studentStatementToolStripMenuItem.Name = "studentStatementToolStripMenuItem";
            this.studentStatementToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.studentStatementToolStripMenuItem.Text = "Student Statement";
            this.studentStatementToolStripMenuItem.Click += new System.EventHandler(this.studentStatementToolStripMenuItem_Click);
            // 
            // studentBillmn
            // 
            this.studentBillmn.Name = "studentBillmn";
            this.studentBillmn.Size = new System.Drawing.Size(211, 22);
            this.studentBillmn.Text = "student Bill";
            this.studentBillmn.Click += new System.EventHandler(this.studentBillmn_Click);
            // 
            // terminalReportToolStripMenuItem
            // 
            this.terminalReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem28,
            this.allTermsToolStripMenuItem,
            this.toolStripMenuItem29,
            this.particularTermToolStripMenuItem});
            this.terminalReportToolStripMenuItem.Name = "terminalReportToolStripMenuItem";
            this.terminalReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.terminalReportToolStripMenuItem.Text = "Terminal Report";
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem28.Text = "Academic Year";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            // 
            // allTermsToolStripMenuItem
            // 
            this.allTermsToolStripMenuItem.Name = "allTermsToolStripMenuItem";
            this.allTermsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.allTermsToolStripMenuItem.Text = "All Terms";
            this.allTermsToolStripMenuItem.Click += new System.EventHandler(this.allTermsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem29.Text = "Class Report";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            // 
            // particularTermToolStripMenuItem
            // 
            this.particularTermToolStripMenuItem.Name = "particularTermToolStripMenuItem";
            this.particularTermToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.particularTermToolStripMenuItem.Text = "Particular Term";
            this.particularTermToolStripMenuItem.Click += new System.EventHandler(this.particularTermToolStripMenuItem_Click);
            // 
            // help_menu
            // 
            this.help_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tutorialsToolStripMenuItem,
            this.toolStripMenuItem30,
            this.toolStripMenuItem31});
            this.help_menu.Name = "help_menu";
            this.help_menu.Size = new System.Drawing.Size(44, 20);
            this.help_menu.Text = "Help";
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            this.tutorialsToolStripMenuItem.Click += new System.EventHandler(this.tutorialsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem30.Text = "Technical Support";
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem31.Text = "About Belrerel School Manager";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(187)))), ((int)(((byte)(63)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(672, 327);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "main";
            this.Text = "Brightvale School Manager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.Load += new System.EventHandler(this.main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem termFeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem termNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
       
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem currentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allTermsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem particularTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;

        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem accounts_menu;
        public System.Windows.Forms.ToolStripMenuItem administration_menu;
        public System.Windows.Forms.ToolStripMenuItem student_menu;
        public System.Windows.Forms.ToolStripMenuItem report_menu;
        public System.Windows.Forms.ToolStripMenuItem search_menu;
        public System.Windows.Forms.ToolStripMenuItem help_menu;

        //submenu items
        public System.Windows.Forms.ToolStripMenuItem teacher_subject_mi;
        public System.Windows.Forms.ToolStripMenuItem start_acad_year_mi;
        public System.Windows.Forms.ToolStripMenuItem add_class_mi;
        public System.Windows.Forms.ToolStripMenuItem add_new_crs_mi;
        public System.Windows.Forms.ToolStripMenuItem add_jobtitle_mi;
        public System.Windows.Forms.ToolStripMenuItem add_staff_mi;
        public System.Windows.Forms.ToolStripMenuItem add_subject_mi;
        public System.Windows.Forms.ToolStripMenuItem add_system_user_mi;
        public System.Windows.Forms.ToolStripMenuItem add_new_fee_mi;
        public System.Windows.Forms.ToolStripMenuItem add_new_term_mi;
        public System.Windows.Forms.ToolStripMenuItem start_new_term_mi;
        public System.Windows.Forms.ToolStripMenuItem teacher_cls_mi;
        public System.Windows.Forms.ToolStripMenuItem feePaymentToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem addStudentToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem class_fees_setup_mi;
        public System.Windows.Forms.ToolStripMenuItem edit_table_submi;
        public System.Windows.Forms.ToolStripMenuItem markRegisterToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem terminalScoresToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem class_promo;
        public System.Windows.Forms.ToolStripMenuItem grade_setup_mi;
        public System.Windows.Forms.ToolStripMenuItem edit_student;
        public System.Windows.Forms.ToolStripMenuItem graduate_students_mi;


        public System.Windows.Forms.ToolStripMenuItem academicToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem studentToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem staffToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem othersToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem debtFreeStudentsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem indebtedStudentsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem studentsListToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem studentStatementToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem terminalReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem tutorialsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;

        public System.Windows.Forms.ToolStripMenuItem fee_payment_submi_mi;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;

        private System.Windows.Forms.ToolStripMenuItem studentBillmn;
        private System.Windows.Forms.ToolStripMenuItem setTermFeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem allMarkRawToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allMarksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classMarkOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem processTermDataToolStripMenuItem;



    }
}

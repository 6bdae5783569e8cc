/*
 * Hosts the main window of the school manager: a menu strip whose entries each lead to one screen
 * or report. Nearly every Click handler creates a new instance of one form class and shows it, so
 * nothing is shared between clicks and the class keeps no state beyond the designer's menu fields.
 * A few handlers call dbase.generate_and_display_rpt directly instead, with the wait cursor set
 * around the call. Closing this window ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace School_Manager
{
    public partial class main : Form
    {
        /// <summary>
        /// Main window. Each menu item's Click handler is named after the item's field. Each screen
        /// handler builds a new form and calls Show, so the screen is modeless and
        /// repeated clicks open separate copies.
        /// </summary>
        public main()
        {
            // Must run before anything touches the menu fields: it creates every menu item, builds
            // the nested drop-downs and attaches the Click, Load and FormClosing handlers in this
            // file, so until it returns those fields are null.
            InitializeComponent();
        }

        private void start_acad_year_mi_Click(object sender, EventArgs e)
        {
            // Administration > Start Academic Year.
            academ_year frm = new academ_year();
            frm.Show();
        }

        private void main_Load(object sender, EventArgs e)
        {

        }

        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes all open forms and ends the message loop, so the modeless
            // screens opened from this menu close with the main window instead of staying open on
            // their own; running it from FormClosing covers every way the window can be closed.
            Application.Exit();
        }

        /// <summary>
        /// Wired to Add Class.
        /// </summary>
        private void add_class_mi_Click(object sender, EventArgs e)
        {
            add_class fm = new add_class();
            fm.Show();
        }

        /// <summary>
        /// Wired to Add New Course.
        /// </summary>
        private void add_new_crs_mi_Click(object sender, EventArgs e)
        {
            add_course fm = new add_course();
            fm.Show();
        }

        /// <summary>
        /// Wired to Add Job Title.
        /// </summary>
        private void add_jobtitle_mi_Click(object sender, EventArgs e)
        {
            add_jobtitle frm = new add_jobtitle();
            frm.Show();
        }

        /// <summary>
        /// Wired to Add Staff.
        /// </summary>
        private void add_staff_mi_Click(object sender, EventArgs e)
        {
            add_staff fm = new add_staff();
            fm.Show();
        }

        /// <summary>
        /// Wired to Add Subject.
        /// </summary>
        private void add_subject_mi_Click(object sender, EventArgs e)
        {
            add_subject frm = new add_subject();
            frm.Show();
        }

        private void add_system_user_mi_Click(object sender, EventArgs e)
        {
            // Administration > Add System User; Edit Table > System User opens edit_user instead.
            add_user fm = new add_user();
            fm.Show();
        }

        /// <summary>
        /// Wired to Add New Fee.
        /// </summary>
        private void add_new_fee_mi_Click(object sender, EventArgs e)
        {
            fee_setup fm = new fee_setup();
            fm.Show();
        }

        private void add_new_term_mi_Click(object sender, EventArgs e)
        {
            // Administration > Add New Term.
            add_term fm = new add_term();
            fm.Show();
        }

        private void start_new_term_mi_Click(object sender, EventArgs e)
        {
            // Administration > Start New Term.
            start_term fm = new start_term();
            fm.Show();
        }

        private void teacher_cls_mi_Click(object sender, EventArgs e)
        {
            // Administration > Teacher To Class; the matching Edit Table entry, Teacher Class, is
            // toolStripMenuItem26.
            teach_cls fm = new teach_cls();
            fm.Show();
        }

        private void feePaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Accounts > Fee Payment.
            fee_payment fm = new fee_payment();
            fm.Show();
        }

        private void addStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Student > Add Student.
            new_student fm = new new_student();
            fm.Show();
        }

        /// <summary>
        /// Wired to Administration &gt; Class Fees Setup. The Edit Table entry with the same text
        /// is toolStripMenuItem23.
        /// </summary>
        private void class_fees_setup_mi_Click(object sender, EventArgs e)
        {
            fee_class fm = new fee_class();
            fm.Show();
        }

        private void markRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Student > Mark Register.
            student_register fm = new student_register();
            fm.Show();
        }

        private void terminalScoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void class_promo_Click(object sender, EventArgs e)
        {
            // Student > Class Promotion.
            promote_class fm = new promote_class();
            fm.Show();
        }

        private void grade_setup_mi_Click(object sender, EventArgs e)
        {
            // Administration > Grade Setup; Edit Table > Grade is toolStripMenuItem8.
            grade_setup fm = new grade_setup();
            fm.Show();
        }

        private void termFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit Table > Term Fees opens edit_term_fees, while Accounts > Set Term Fees opens
            // term_fee_setup.
            edit_term_fees fm = new edit_term_fees();
            fm.Show();
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Edit Table > Academic Year.
            edit_academic_year fm = new edit_academic_year();
            fm.Show();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Edit Table > Class Name.
            edit_class_name fm = new edit_class_name();
            fm.Show();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // Edit Table > Course Name.
            edit_course_name fm = new edit_course_name();
            fm.Show();
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            // Edit Table > Job Title.
            edit_jobtitle fm = new edit_jobtitle();
            fm.Show();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // Edit Table > Subject.
            edit_subject fm = new edit_subject();
            fm.Show();
        }

        private void termNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit Table > Term Name.
            edit_term_name fm = new edit_term_name();
            fm.Show();
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            // Edit Table > Fee Name.
            edit_fee_name fm = new edit_fee_name();
            fm.Show();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            // Edit Table > Staff.
            edit_staff fm = new edit_staff();
            fm.Show();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // Edit Table > System User.
            edit_user fm = new edit_user();
            fm.Show();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            // Edit Table > Current User opens edit_user_details, a different form from the one
            // behind System User.
            edit_user_details fm = new edit_user_details();
            fm.Show();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            // Edit Table > Class Fees Setup.
            edit_fee_class fm = new edit_fee_class();
            fm.Show();
        }

        /// <summary>
        /// Wired to Edit Table &gt; Fee Payment. Accounts &gt; Fee Payment is
        /// feePaymentToolStripMenuItem.
        /// </summary>
        private void fee_payment_submi_mi_Click(object sender, EventArgs e)
        {
            edit_fee_payments fm = new edit_fee_payments();
            fm.Show();
        }

        private void edit_student_Click(object sender, EventArgs e)
        {
            // Student > Edit Student. Drop Student in toolStripMenuItem3_Click builds the same
            // edit_student class and differs only in passing "drop" instead of "edit", so a change
            // to that constructor affects both menu entries.
            edit_student fm = new edit_student("edit");
            fm.Show();
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            // Edit Table > Teacher Class.
            edit_teach_cls fm = new edit_teach_cls();
            fm.Show();
        }

        private void graduate_students_mi_Click(object sender, EventArgs e)
        {
            // Administration > Graduate Students.
            graduate_students fm = new graduate_students();
            fm.Show();
        }

        private void studentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Search > Student.
            student_search fm = new student_search();
            fm.Show();
        }

        private void staffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Search > Staff.
            staff_search fm = new staff_search();
            fm.Show();
        }

        private void academicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Search > Academic.
            academic_search fm = new academic_search();
            fm.Show();
        }

        /// <summary>
        /// Serves "All Terms" under Terminal Report.
        /// </summary>
        private void allTermsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            all_terminal_rpt fm = new all_terminal_rpt();
            fm.Show();
        }

        private void debtFreeStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports > Debt Free Students (Class); the indebted and current-student lists each
            // use their own class, select_class_form2 and select_class_form3.
            select_class_form fm = new select_class_form();
            fm.Show();
        }

        private void indebtedStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports > Indebted Students (Class).
            select_class_form2 fm = new select_class_form2();
            fm.Show();
        }

        private void currentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports > Students List > Current Students.
            select_class_form3 fm = new select_class_form3();
            fm.Show();
        }

        private void studentStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports > Student Statement.
            student_statement_rpt fm = new student_statement_rpt();
            fm.Show();
        }

        /// <summary>
        /// Serves "Particular Term" under Terminal Report.
        /// </summary>
        private void particularTermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            terminal_rpt fm = new terminal_rpt();
            fm.Show();
        }

        private void pastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports > Students List > Past Students.
            past_students_list_rpt fm = new past_students_list_rpt();
            fm.Show();
        }

        private void studentsStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cursor change applies to this form, and is set before the report call and put
            // back to the arrow after it returns.
            Cursor = Cursors.WaitCursor;
            dbase rpt = new dbase();
            // The report name goes in as both of the first two arguments; the third argument
            // differs between handlers in this file, 5000 here and 1000 in the two with try
            // blocks.
            rpt.generate_and_display_rpt("students_statistics", "students_statistics", 5000);
            Cursor = Cursors.Arrow;
        }

        private void report_menu_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            // Reports > Terminal Report > Class Report.
            class_rpt fm = new class_rpt();
            fm.Show();
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            // Reports > Terminal Report > Academic Year.
            academic_rpt fm = new academic_rpt();
            fm.Show();
        }

        private void tutorialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Help > Tutorials.
            app_help fm = new app_help();
            fm.Show();
        }

        private void teacher_subject_mi_Click(object sender, EventArgs e)
        {
            // Administration > Teacher To Subject.
            teacher_subject fm = new teacher_subject();
            fm.Show();
        }

        /// <summary>
        /// Wired to Accounts &gt; Debit Student.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            debit_form fm = new debit_form();
            fm.Show();
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            // The cursor is reset in both the try and the catch, so the arrow comes back whether
            // or not the report call throws.
            try
            {
                Cursor = Cursors.WaitCursor;
                dbase rpt = new dbase();
                rpt.generate_and_display_rpt("all_indebted_students", "all_indebted_students", 1000);
                Cursor = Cursors.Arrow;
            }
            catch (Exception d)
            {
                // Shows the exception's message through dbase.msg with an empty caption instead of
                // letting it propagate out of the Click handler.
                dbase.msg(d.Message, "", 0);
                Cursor = Cursors.Arrow;
            }
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the handler above, with a different report name.
                Cursor = Cursors.WaitCursor;
                dbase rpt = new dbase();
                rpt.generate_and_display_rpt("all_debt_free_students", "all_debt_free_students", 1000);
                Cursor = Cursors.Arrow;
            }
            catch (Exception d)
            {
                dbase.msg(d.Message, "", 0);
                Cursor = Cursors.Arrow;
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Administration > Add School Information; Edit Table > School Information opens
            // edit_school_info.
            add_schoo_info fm = new add_schoo_info();
            fm.Show();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Edit Table > School Information.
            edit_school_info fm = new edit_school_info();
            fm.Show();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Edit Table > Term Details.
            edit_term_start fm = new edit_term_start();
            fm.Show();
        }

        private void toolStripMenuItem7_Click_1(object sender, EventArgs e)
        {
            // Sets the wait cursor and resets it around a single report call, as in
            // studentsStatisticsToolStripMenuItem_Click.
            Cursor = Cursors.WaitCursor;
            dbase rpt = new dbase();
            rpt.generate_and_display_rpt("staff_list", "staff_list", 5000);
            Cursor = Cursors.Arrow;
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Edit Table > Grade.
            edit_grade fm = new edit_grade();
            fm.Show();
        }

        private void studentBillmn_Click(object sender, EventArgs e)
        {
            // Reports > student Bill.
            studentBillMN fm = new studentBillMN();
            fm.Show();
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            // Help > About: shows the window title from this.Text, set in the designer, with
            // "About" as the caption, so editing the form's Text changes what this box displays.
            dbase.msg(this.Text, "About", 1);
        }

        /// <summary>
        /// Wired to Accounts &gt; Set Term Fees.
        /// </summary>
        private void setTermFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            term_fee_setup fm = new term_fee_setup();
            fm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Administration > Settings opens the terminal report criteria form.
            set_terminal_report_criteria_frm fm = new set_terminal_report_criteria_frm();
            fm.Show();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Student > Drop Student.
            edit_student fm = new edit_student("drop");
            fm.Show();
        }

        private void allMarkRawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Student > Terminal Scores > All Marks - Raw.
            class_scores fm = new class_scores();
            fm.Show();
        }

        private void allMarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Student > Terminal Scores > All Marks - Converted.
            class_scores_converted fm = new class_scores_converted();
            fm.Show();
        }

        private void classMarkOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Student > Terminal Scores > One Mark.
            class_scores_one fm = new class_scores_one();
            fm.Show();
        }

        private void processTermDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Student > Terminal Scores > Process Term Data.
            Process_Term_Data_Form fm = new Process_Term_Data_Form();
            fm.Show();
        }

    }
}

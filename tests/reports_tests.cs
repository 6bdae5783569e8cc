/*
 * Prints each report screen for a class of three students, one of them dropped, with two terms and
 * optional account and score rows, then checks the report text. class_report wraps seeding,
 * choosing the class and printing. The terminal report screens open one window per report, and
 * terminal_reports gathers the viewer text of every such window.
 */
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace School_Manager.Tests
{
    public class reports_tests
    {
        public reports_tests() { ui.reset(); }

        static void students()
        {
            ui.sql("insert into class(class_name)values('JHS 1')");
            // S3 is dropped, so reports limited to active students must leave it out.
            ui.sql("insert into student_cur(sid,surname,onames,class,state)values('S1','Mensah','Ama','JHS 1','active'),('S2','Owusu','Kofi','JHS 1','active'),('S3','Boateng','Yaw','JHS 1','dropped')");
            ui.sql("insert into term_info(term_name,acad_year)values('First Term','2026/2027'),('Second Term','2026/2027')");
        }

        /// <summary>
        /// Seeds the students and account rows, then picks JHS 1 on the screen of type T opened by
        /// the menu path. The print must give no message before the report text is returned.
        /// </summary>
        static string class_report<T>(params string[] path) where T : Form
        {
            students();
            // A balance is debit minus credit: S1 has 100 - 100 = 0, S2 owes 150, and S3 has 0 but
            // is dropped.
            ui.sql("insert into student_account(sid,debit,credit)values('S1',100,0),('S1',0,100),('S2',150,0),('S3',0,0)");
            T frm = ui.open<T>(path);
            ui.get<ComboBox>(frm, "class_name").SelectedItem = "JHS 1";
            Assert.Empty(ui.click(frm, "button3"));
            return ui.report();
        }

        static string[] terminal_reports(Form frm)
        {
            Assert.Empty(ui.click(frm, "button3"));
            // Reads the viewer text of every open terminal report window, one for each report
            // printed, in the order Application.OpenForms holds them.
            return Application.OpenForms.OfType<terminal_rep_student_rep_frm>().Select(f => ui.get<CrystalReportViewer>(f, "crystalReportViewer1").Text).ToArray();
        }

        static void scores()
        {
            students();
            ui.sql("insert into grades values('A',80,100,'Excellent'),('B',60,79,'Good')");
            // S1 has Maths in term 1 and English in term 2, while S2 has only Maths in term 1. S1
            // ranks 1st on 90 and S2 2nd on 70.
            ui.sql("insert into terminal_report(sid,class_mark,exam_mark,total_score,grade,cls_position,subject,class_name,term_id)values"
                + "('S1','30','60','90','A','1','Maths','JHS 1','1'),('S2','20','50','70','B','2','Maths','JHS 1','1'),('S1','25','60','85','A','1','English','JHS 1','2')");
        }

        [Fact]
        public void each_report_refuses_an_empty_selection()
        {
            foreach (string[] path in new[] { new[] { "Debt Free Students (Class)" }, new[] { "Indebted Students (Class)" }, new[] { "Students List", "Current Students" },
                new[] { "Students List", "Past Students" }, new[] { "Student Statement" }, new[] { "student Bill" },
                new[] { "Terminal Report", "Academic Year" }, new[] { "Terminal Report", "All Terms" }, new[] { "Terminal Report", "Class Report" } })
                Assert.Contains("Provide value", ui.click(ui.open<Form>(new[] { "Reports" }.Concat(path).ToArray()), "button3")[0]);
        }

        [Fact]
        public void debt_free_students_lists_active_students_owing_nothing()
        {
            string text = class_report<select_class_form>("Reports", "Debt Free Students (Class)");
            Assert.Contains("title: Debt Free Students", text);
            Assert.Contains("S1 | Mensah | Ama", text);
            // S2 still owes 150 and S3 is dropped, so only S1 is listed.
            Assert.DoesNotContain("S2", text);
            Assert.DoesNotContain("S3", text);
        }

        [Fact]
        public void indebted_students_lists_balances_and_their_total()
        {
            string text = class_report<select_class_form2>("Reports", "Indebted Students (Class)");
            Assert.Contains("S2 | Owusu | Kofi | 150", text);
            // Only S2 owes, so the total equals its 150.
            Assert.Contains("total_balance: 150", text);
            Assert.DoesNotContain("S1", text);
        }

        [Fact]
        public void current_students_lists_the_active_students_of_the_class()
        {
            string text = class_report<select_class_form3>("Reports", "Students List", "Current Students");
            Assert.Contains("S1 | Mensah", text);
            Assert.Contains("S2 | Owusu", text);
            Assert.DoesNotContain("S3", text);
        }

        [Fact]
        public void past_students_lists_the_year_chosen()
        {
            ui.sql("insert into student_old(sid,surname,onames,completion_year)values('P1','Asante','Esi','2025'),('P2','Addo','Kwame','2024')");
            past_students_list_rpt frm = ui.open<past_students_list_rpt>("Reports", "Students List", "Past Students");
            // Only students with the chosen completion year may appear.
            ui.get<ComboBox>(frm, "completion_year").SelectedItem = "2025";
            Assert.Empty(ui.click(frm, "button3"));
            Assert.Contains("P1 | Asante | Esi", ui.report());
            Assert.DoesNotContain("P2", ui.report());
        }

        [Fact]
        public void statement_orders_by_date_with_a_running_balance()
        {
            students();
            ui.sql("insert into student_account(sid,trans_date,description,debit,credit)values('S2','2026-01-05','Tuition',100,0),('S2','2026-01-10','Payment',0,60),('S2','2026-01-03','Books',20,0)");
            student_statement_rpt frm = ui.open<student_statement_rpt>("Reports", "Student Statement");
            ui.get<ComboBox>(frm, "student_id").SelectedItem = "S2";
            Assert.Empty(ui.click(frm, "button3"));
            string text = ui.report();
            Assert.Contains("student_name: Owusu Kofi", text);
            Assert.Contains("balance: 60", text);
            // Rows print in date order, not insert order, with a running balance: 20, then 20 +
            // 100 = 120, then 120 - 60 = 60.
            Assert.Contains("2026-01-03 | Books | 20 | 0 | 20\r\n2026-01-05 | Tuition | 100 | 0 | 120\r\n2026-01-10 | Payment | 0 | 60 | 60", text);
        }

        [Fact]
        public void bill_shows_term_fees_arrears_and_total_due()
        {
            students();
            ui.sql("insert into student_account(sid,description,debit,credit,term_id)values('S1','Tuition',100,0,1),('S1','Payment',0,30,null),('S1','PTA',50,0,2)");
            studentBillMN frm = ui.open<studentBillMN>("Reports", "student Bill");
            ui.get<ComboBox>(frm, "student_id").SelectedItem = "S1";
            ui.get<ComboBox>(frm, "term_name").SelectedItem = "Second Term";
            Assert.Empty(ui.click(frm, "button3"));
            string text = ui.report();
            // For Second Term the fees are the term 2 PTA charge of 50. Arrears are everything
            // else, 100 - 30 = 70, so total_due is 50 + 70 = 120.
            Assert.Contains("term_fees: 50\r\narrears: 70\r\ntotal_due: 120", text);
            Assert.Contains("PTA | 50", text);
            // Charges from other terms count only in arrears and get no line of their own.
            Assert.DoesNotContain("Tuition", text);
        }

        [Fact]
        public void academic_year_prints_each_term_of_the_year()
        {
            scores();
            academic_rpt frm = ui.open<academic_rpt>("Reports", "Terminal Report", "Academic Year");
            ui.get<ComboBox>(frm, "student_id").SelectedItem = "S1";
            string[] texts = terminal_reports(frm);
            // S1 has scores in both terms, so two reports print, with term 1 first.
            Assert.Equal(2, texts.Length);
            Assert.Contains("term_name: First Term", texts[0]);
            Assert.Contains("English | 25 | 60 | 85 | A | 1st | Excellent", texts[1]);
        }

        [Fact]
        public void all_terms_prints_every_term_with_scores()
        {
            scores();
            all_terminal_rpt frm = ui.open<all_terminal_rpt>("Reports", "Terminal Report", "All Terms");
            ui.get<ComboBox>(frm, "student_id").SelectedItem = "S2";
            // S2 has scores in one term only, so exactly one report prints.
            string text = Assert.Single(terminal_reports(frm));
            Assert.Contains("student_name: Owusu Kofi", text);
            Assert.Contains("overall_position: 2nd", text);
        }

        [Fact]
        public void class_report_prints_each_student_of_the_class()
        {
            scores();
            class_rpt frm = ui.open<class_rpt>("Reports", "Terminal Report", "Class Report");
            ui.get<ComboBox>(frm, "class_name").SelectedItem = "JHS 1";
            string[] texts = terminal_reports(frm);
            // Dropped S3 has no scores, so only S1 and S2 get reports, and S1's comes first.
            Assert.Equal(2, texts.Length);
            Assert.Contains("student_name: Mensah Ama", texts[0]);
            Assert.Contains("overall_position: 1st", texts[0]);
            Assert.Contains("overall_position: 2nd", texts[1]);
        }
    }
}

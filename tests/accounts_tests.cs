/*
 * Drives the fee and student-account screens end to end against the database that ui.reset clears.
 * Each test seeds rows with ui.sql, opens a form through its menu path, sets controls by name and
 * clicks button3. It then checks the first message ui.click returns and the rows ui.rows reads
 * back. The last test checks that refused input leaves every table as it was.
 */
using System.Windows.Forms;
using Xunit;

namespace School_Manager.Tests
{
    public class accounts_tests
    {
        /// <summary>
        /// Seeds two classes, two fees, one term (term_id 1) and three students. S2 is in JHS 1 but
        /// dropped and S3 is in JHS 2, so billing JHS 1 by active students should reach only S1.
        /// </summary>
        public accounts_tests()
        {
            ui.reset();
            ui.sql("insert into class(class_name) values('JHS 1'),('JHS 2'); insert into fees values('PTA'),('Tuition'); insert into term_info(term_name,acad_year) values('Term 1','2025/2026')");
            ui.sql("insert into student_cur(sid,surname,onames,class,state) values('S1','Ama','Mensah','JHS 1','active'),('S2','Kofi','Boateng','JHS 1','dropped'),('S3','Esi','Asante','JHS 2','active')");
        }

        /// <summary>
        /// The last column is true only for rows dated today. An empty term_id column marks a debit
        /// or payment not tied to a term. Sorting by sid and then description keeps the expected
        /// arrays in a fixed order.
        /// </summary>
        static string debits = "select sid,description,debit,credit,term_id,trans_date=current_date from student_account order by sid,description";

        [Fact]
        public void fee_class_saves_class_fee()
        {
            fee_class frm = ui.open<fee_class>("Administration", "Class Fees Setup");
            ui.get<ComboBox>(frm, "fee_name").SelectedItem = "Tuition";
            ui.get<TextBox>(frm, "amount").Text = "150";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // The class combo is never set, and the saved row takes JHS 1, the class the form
            // starts on.
            Assert.Equal(new[] { "JHS 1,Tuition,150" }, ui.rows("select * from fee_class"));
        }

        [Fact]
        public void edit_fee_class_changes_amount()
        {
            ui.sql("insert into fee_class values('JHS 1','Tuition',150)");
            edit_fee_class frm = ui.open<edit_fee_class>("Administration", "Edit  Table", "Class Fees Setup");
            TextBox amount = ui.get<TextBox>(frm, "amount");
            Assert.Equal("150", amount.Text);
            amount.Text = "200";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "JHS 1,Tuition,200" }, ui.rows("select * from fee_class"));
        }

        [Fact]
        public void term_fee_setup_bills_active_students_of_class()
        {
            ui.sql("insert into fee_class values('JHS 1','Tuition',150),('JHS 1','PTA',20)");
            term_fee_setup frm = ui.open<term_fee_setup>("Accounts", "Set Term Fees");
            // button1 fills the grid with the class fees before any edit. Row 1 is Tuition, so
            // setting its cell to 160 overrides the class fee of 150 for this term only.
            ui.click(frm, "button1");
            ui.get<DataGridView>(frm, "dataGridView1").Rows[1].Cells[1].Value = "160";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "1,JHS 1,PTA,20", "1,JHS 1,Tuition,160" }, ui.rows("select * from term_fees order by fee_name"));
            // Only S1 is billed: S2 is dropped and S3 is in another class. Each fee becomes one
            // debit of today with term_id 1, and credit 0.
            Assert.Equal(new[] { "S1,PTA,20,0,1,True", "S1,Tuition,160,0,1,True" }, ui.rows(debits));
        }

        [Fact]
        public void edit_term_fees_updates_fees_and_debits()
        {
            // S1 and S3 both owe Tuition for term 1, but the term fee belongs to JHS 1. After the
            // edit only S1's debit follows the new 170, and S3 keeps 150.
            ui.sql("insert into term_fees values(1,'JHS 1','Tuition',150); insert into student_account(sid,trans_date,description,debit,term_id) values('S1',current_date,'Tuition',150,1),('S3',current_date,'Tuition',150,1)");
            edit_term_fees frm = ui.open<edit_term_fees>("Administration", "Edit  Table", "Term Fees");
            ui.click(frm, "button1");
            ui.get<DataGridView>(frm, "dataGridView1").Rows[0].Cells[1].Value = "170";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "1,JHS 1,Tuition,170" }, ui.rows("select * from term_fees"));
            Assert.Equal(new[] { "S1,Tuition,170,0,1,True", "S3,Tuition,150,0,1,True" }, ui.rows(debits));
        }

        [Fact]
        public void debit_form_debits_student()
        {
            debit_form frm = ui.open<debit_form>("Accounts", "Debit Student");
            ui.get<ComboBox>(frm, "student_id").SelectedItem = "S3";
            Assert.Equal("Esi Asante", ui.get<Label>(frm, "student_name").Text);
            ui.get<TextBox>(frm, "description").Text = "Books";
            ui.get<TextBox>(frm, "amount").Text = "45.5";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // A manual debit has no term, so term_id reads empty. The amount keeps its fraction:
            // 45.5.
            Assert.Equal(new[] { "S3,Books,45.5,0,,True" }, ui.rows(debits));
        }

        [Fact]
        public void fee_payment_credits_and_gives_new_balance()
        {
            ui.sql("insert into student_account(sid,trans_date,description,debit) values('S1',current_date,'Tuition',100)");
            fee_payment frm = ui.open<fee_payment>("Accounts", "Fee Payment");
            // No student is chosen, and the form shows S1, the first student, with balance =
            // debits - credits = 100 - 0.
            Assert.Equal("Balance: 100", ui.get<Label>(frm, "balance").Text);
            ui.get<TextBox>(frm, "amount").Text = "30";
            ui.get<TextBox>(frm, "description").Text = "Cash";
            // Paying 30 gives 100 - 30 = 70, reported in the save message.
            Assert.Contains("New Balance: 70", ui.click(frm, "button3")[0]);
            // The payment is a credit row (debit 0, credit 30), and the Tuition debit is left
            // untouched.
            Assert.Equal(new[] { "S1,Cash,0,30,,True", "S1,Tuition,100,0,,True" }, ui.rows(debits));
        }

        [Fact]
        public void edit_fee_payments_corrects_payment()
        {
            // The 2020 date makes the last column of debits false. After the save, that shows the
            // edit kept the payment's own date and did not restamp it with today.
            ui.sql("insert into student_account(sid,trans_date,description,credit) values('S1','2020-01-05','Cash',30)");
            edit_fee_payments frm = ui.open<edit_fee_payments>("Administration", "Edit  Table", "Fee Payment");
            DataGridViewRow row = ui.get<DataGridView>(frm, "dataGridView1").Rows[0];
            Assert.Equal("2020-01-05", row.Cells[1].Value);
            row.Cells[2].Value = "Cheque";
            row.Cells[3].Value = "35";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "S1,Cheque,0,35,,False" }, ui.rows(debits));
        }

        [Fact]
        public void refuses_empty_duplicate_non_number_and_term_set_twice()
        {
            // The refusals run in order: empty amount, non-number amount, and a class fee already
            // set for JHS 1 PTA. Term fees for term 1 of JHS 1 already exist, so setting them
            // again is refused too.
            ui.sql("insert into fee_class values('JHS 1','PTA',20); insert into term_fees values(1,'JHS 1','PTA',20)");
            fee_class fc = ui.open<fee_class>("Administration", "Class Fees Setup");
            Assert.Contains("Provide value for [Amount]", ui.click(fc, "button3")[0]);
            ui.get<TextBox>(fc, "amount").Text = "abc";
            Assert.Contains("must be a number", ui.click(fc, "button3")[0]);
            ui.get<TextBox>(fc, "amount").Text = "25";
            Assert.Contains("already set", ui.click(fc, "button3")[0]);
            term_fee_setup tf = ui.open<term_fee_setup>("Accounts", "Set Term Fees");
            ui.click(tf, "button1");
            Assert.Contains("already set", ui.click(tf, "button3")[0]);
            // Nothing refused was written: the class fee keeps 20, term_fees keeps its one row and
            // no student was debited.
            Assert.Equal(new[] { "JHS 1,PTA,20" }, ui.rows("select * from fee_class"));
            Assert.Single(ui.rows("select * from term_fees"));
            Assert.Empty(ui.rows(debits));
        }
    }
}

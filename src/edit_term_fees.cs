/*
 * Shows the fee amounts of one term and class in the grid and writes the edited amounts back. It
 * does this by overriding the load_fees and save hooks of term_fee_setup. The grid columns are
 * used by position: column 0 holds the fee name and column 1 holds the amount. save writes every
 * row, whether it changed or not, and sends all the statements to general_trans as a single batch.
 */
using System;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// The Set Term Fees screen over term_fees: changed amounts update term_fees and the matching
    /// debits of that term (description = fee name, students of the class) in one transaction.
    /// </summary>
    public class edit_term_fees : term_fee_setup
    {
        public edit_term_fees()
        {
            this.Name = "edit_term_fees";
            this.Text = "Edit Term Fees Form";
        }

        protected override void load_fees(dbase db)
        {
            db.show_table3("select fee_name,amount from term_fees where term_id=@p0 and class_name=@p1 order by fee_name", this.dataGridView1, this.term_id(db), this.class_name.Text);
        }

        protected override void save(dbase db, string term_id)
        {
            int n = this.dataGridView1.Rows.Count;
            // There are two slots per grid row. Slot 2i holds the term_fees update and slot 2i+1
            // holds the student_account update, so 3 rows give arrays of length 6.
            string[] queries = new string[2 * n];
            object[][] values = new object[2 * n][];
            for (int i = 0; i < n; i++)
            {
                // Both statements of a row share one parameter array: @p0 is the amount, @p1 the
                // term, @p2 the class and @p3 the fee name. Each query uses only the numbers it
                // needs, so the student_account query can skip nothing and reorder freely.
                values[2 * i] = values[2 * i + 1] = new object[] { Convert.ToString(this.dataGridView1.Rows[i].Cells[1].Value), term_id, this.class_name.Text, Convert.ToString(this.dataGridView1.Rows[i].Cells[0].Value) };
                queries[2 * i] = "update term_fees set amount=@p0 where term_id=@p1 and class_name=@p2 and fee_name=@p3";
                // Debits are found by a description equal to the fee name. Only students whose
                // current class in student_cur is this class are touched.
                queries[2 * i + 1] = "update student_account set debit=@p0 where term_id=@p1 and description=@p3 and sid in (select sid from student_cur where class=@p2)";
            }
            if (db.general_trans(queries, values))
                dbase.msg("Term fees saved successfully.", "Success", 1);
            else
                dbase.msg("System could not save term fees.", "Unexpected Error Occured", 0);
        }
    }
}

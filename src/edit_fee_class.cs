/*
 * Turns the fee-class setup screen into an editor of existing amounts. Only classes that already
 * have fee_class rows are listed. Choosing a class lists its fees, choosing a fee loads its
 * amount, and Save updates that one row's amount.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// The Class Fees Setup screen over fee_class rows: class + fee load the amount, which is changed.
    /// </summary>
    public class edit_fee_class : fee_class
    {
        public edit_fee_class()
        {
            this.Name = "edit_fee_class";
            this.Text = "Edit Class Fees Form";
            // The base constructor has already created these controls, so the handlers can be
            // attached here.
            this.class_name.SelectedIndexChanged += new EventHandler(this.class_name_SelectedIndexChanged);
            this.fee_name.SelectedIndexChanged += new EventHandler(this.fee_name_SelectedIndexChanged);
        }

        protected override void load_lists(dbase db)
        {
            // Only classes that already appear in fee_class are listed, so every choice has fees
            // to edit.
            this.class_name.DataSource = db.return_query_result("select distinct class_name from fee_class order by class_name");
        }

        private void class_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Assigning DataSource selects the first fee, which raises
                // fee_name_SelectedIndexChanged and loads that fee's amount.
                this.fee_name.DataSource = new dbase().return_query_result("select fee_name from fee_class where class_name=@p0 order by fee_name", this.class_name.Text);
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void fee_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ArrayList result = new dbase().return_query_result("select amount from fee_class where class_name=@p0 and fee_name=@p1", this.class_name.Text, this.fee_name.Text);
                // If no row matches, the box is cleared so that an amount from an earlier choice
                // is not left showing.
                this.amount.Text = result.Count > 0 ? result[0].ToString() : "";
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        protected override void save(dbase db)
        {
            // The amount goes in as trimmed text. Only the row for this class and fee pair is
            // targeted, and the boolean result chooses the message.
            if (db.execute_query("update fee_class set amount=@p0 where class_name=@p1 and fee_name=@p2", this.amount.Text.Trim(), this.class_name.Text, this.fee_name.Text))
                dbase.msg("Class fee saved successfully.", "Success", 1);
            else
                dbase.msg("System could not save class fee.", "Unexpected Error Occured", 0);
        }
    }
}

/*
 * Edits report-card settings stored in the database across four tabs: score thresholds with
 * remarks for each criterion, a flag to use the highest score as interest, the promotion term, and
 * class ranks. Threshold rows are cached in the form's DataSet on load and after each successful
 * save, and the criterion combo box fills the grid from that cache. The other three tabs query the
 * database each time they are about to be shown. Saves go through a new dbase instance, building
 * SQL text with single quotes doubled and numbers normalized by sql_number. The interest checkbox
 * and its save button share the useHighScore field.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace School_Manager
{
    public partial class set_terminal_report_criteria_frm : Form
    {
        public set_terminal_report_criteria_frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Converts typed numeric text into a literal for SQL, or returns null when it is not a
        /// number. It parses with the current culture and writes with the invariant one, so in a
        /// culture whose decimal separator is a comma "12,5" becomes "12.5". NumberStyles.Float
        /// accepts surrounding spaces, a sign, a decimal point and an exponent but not group
        /// separators, so "1,000" under a period-decimal culture gives null.
        /// </summary>
        private static string sql_number(string value)
        {
            double number;
            if (double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// Caches every threshold row in the CriteriaTbl table of dset, sorted by criterion and
        /// then highest mark first, for comboBox1_SelectedIndexChanged to filter. The criterion
        /// combo has no item selected at start, so the grid stays empty until a choice is made.
        /// </summary>
        private void set_terminal_report_criteria_frm_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                string query = "select * from tr_criteria order by criteria,mark_above desc";
                db.moveData(query, "CriteriaTbl", dset);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from cached rows whose trimmed criterion equals the selected item,
        /// keeping the cache's descending mark order.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                criteria_grid.Rows.Clear();
                int rowIndex = 0;
                foreach (DataRow row in dset.Tables["CriteriaTbl"].Rows)
                {
                    if (row["criteria"].ToString().Trim() == selected_criteria_tbx.Text.Trim())
                    {
                        criteria_grid.Rows.Add();
                        // After Add, the appended row sits just above the grid's blank new-row
                        // line, hence Count - 2: on an empty grid Count goes from 1 to 2 and the
                        // new row is index 0.
                        rowIndex = criteria_grid.Rows.Count - 2;
                        criteria_grid.Rows[rowIndex].Cells[0].Value = row["mark_above"].ToString();
                        criteria_grid.Rows[rowIndex].Cells[1].Value = row["remark"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces every stored threshold of the selected criterion with the grid's current
        /// contents.
        /// </summary>
        private void mark_based_criteria_btn_Click(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                int count = 0;
                string[] queries;
                string query;
                int index;
                // First pass checks every row before any SQL is built, so a single non-numeric
                // mark aborts the whole save. It also counts the rows with a non-blank mark, which
                // are the only rows saved.
                foreach (DataGridViewRow row in criteria_grid.Rows)
                {
                    if (row.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                    {
                        if (sql_number(row.Cells[0].EditedFormattedValue.ToString()) == null)
                        {
                            dbase.msg("Average above must be a number.", "Failure", 0);
                            return;
                        }
                        count++;
                    }
                }
                // Slot 0 holds the delete and slots 1 to count hold the inserts; for example,
                // three filled rows give a four-element array.
                queries = new string[count + 1];
                // The grid holds the whole set for the selected criteria, so its stored rows are
                // deleted and every non-blank grid row is inserted again, in one transaction.
                query = "delete from tr_criteria where criteria='" + selected_criteria_tbx.Text.Trim().Replace("'", "''") + "'";
                queries[0] = query;
                index = 0;
                // Applies the same blank test as the first pass, so index ends at count and every
                // slot is filled. A blank remark is stored as an empty string.
                foreach (DataGridViewRow row in criteria_grid.Rows)
                {
                    if (row.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                    {
                        index++;
                        query = "insert into tr_criteria(criteria,mark_above,remark)values('" + selected_criteria_tbx.Text.Replace("'", "''") + "'," + sql_number(row.Cells[0].EditedFormattedValue.ToString()) + ",'" + row.Cells[1].EditedFormattedValue.ToString().Replace("'", "''") + "')";
                        queries[index] = query;
                    }
                }
                // The cache is reloaded only after success, so reselecting the criterion shows the
                // saved rows; after a failure it keeps the earlier data.
                if (db.general_trans(queries))
                {
                    dbase.msg("Criteria saved successfully.", "Success", 1);
                    query = "select * from tr_criteria order by criteria,mark_above desc";
                    db.moveData(query, "CriteriaTbl", dset);
                }
                else
                {
                    dbase.msg("System could not save criteria; unexpected error occured.", "Failure", 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the 'student interest' setting as 1 or 0 from useHighScore.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int value;
            if (useHighScore) value = 1; else value = 0;
            try
            {
                dbase db = new dbase();
                string query = "select setting_name from settings where setting_name='student interest'";
                ArrayList result = db.return_query_result(query);
                // The setting counts as present only when the lookup returns a non-blank first
                // value; otherwise a new row is inserted.
                if (result.Count > 0 && result[0].ToString().Trim() != "")
                {
                    query = "update settings set setting_value='" + value.ToString() + "' where setting_name='student interest'";
                }
                else query = "insert into settings(setting_name,setting_value)values('student interest','" + value.ToString() + "')";
                if (db.execute_query(query))
                {
                    dbase.msg("Setting saved successfully.", "", 1);
                }
                else dbase.msg("System could not save setting; unexpected error occured.", "", 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps useHighScore equal to the checkbox state, which button1_Click saves.
        /// </summary>
        private void interest_chx_CheckedChanged(object sender, EventArgs e)
        {
            if (interest_chx.Checked) useHighScore = true; else useHighScore = false;
        }

        private void mainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads a tab's data from the database every time that tab is about to be shown; tab 0
        /// uses the dset cache instead.
        /// </summary>
        private void mainTab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 1)
            {
                try
                {
                    dbase db = new dbase();
                    // Resetting first means a missing or blank setting, or any stored value other
                    // than "1", leaves the box unchecked.
                    useHighScore = false;
                    string query = "select setting_value from settings where setting_name='student interest'";
                    ArrayList result = db.return_query_result(query);
                    if (result.Count > 0 && result[0].ToString().Trim() != "")
                    {
                        if (result[0].ToString().Trim() == "1")
                        {
                            useHighScore = true;
                        }
                    }
                    if (useHighScore) interest_chx.Checked = true; else interest_chx.Checked = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else if (e.TabPageIndex == 2)
            {
                dbase db = new dbase();
                // Offers each distinct term name, then preselects the stored promotion term when
                // one exists.
                string query = "select distinct term_name from term_names";
                promotion_term_comb.DataSource = db.return_query_result(query);
                query = "select setting_value from settings where setting_name='promotion term'";
                ArrayList result = db.return_query_result(query);
                if (result.Count > 0 && result[0].ToString().Trim() != "") promotion_term_comb.Text = result[0].ToString();
            }
            else if (e.TabPageIndex == 3)
            {
                try
                {
                    dbase db = new dbase();
                    // The combo column's choices are set before any rows are filled, so each class
                    // name placed in a cell is among those choices. Classes are listed highest
                    // order first.
                    string query = "select class_name from class order by class_order desc";
                    class_name_col.DataSource = db.return_query_result(query);
                    query = "select class_name,class_order from class order by class_order desc";
                    ArrayList result = db.return_query_result(query);
                    int rowIndex = 0;
                    string[] parts;
                    class_grid.Rows.Clear();
                    // Each result string is split on commas into class name and order. Rows are
                    // added from index 0 after Clear, so rowIndex always points at the row just
                    // added.
                    foreach (string line in result)
                    {
                        parts = line.Split(new char[] { ',' });
                        class_grid.Rows.Add();
                        class_grid.Rows[rowIndex].Cells[0].Value = parts[0];
                        class_grid.Rows[rowIndex].Cells[1].Value = parts[1];
                        rowIndex++;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {
        }

        private void mainTab_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Updates or inserts the 'promotion term' setting from the combo text through a one-query
        /// transaction, then reads the stored value back into the combo.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                string[] queries = new string[1];
                string query = "select setting_value from settings where setting_name='promotion term'";
                ArrayList result = db.return_query_result(query);
                // As with the interest setting, an update is used only when the lookup returns a
                // non-blank value.
                if (result.Count > 0 && result[0].ToString().Trim() != "")
                {
                    query = "update settings set setting_value='" + promotion_term_comb.Text.Trim().Replace("'", "''") + "' where setting_name='promotion term'";
                }
                else query = "insert into settings(setting_name,setting_value)values('promotion term','" + promotion_term_comb.Text.Replace("'", "''") + "')";
                queries[0] = query;
                if (db.general_trans(queries))
                {
                    dbase.msg("Settings saved successfully.", "Success", 1);
                    query = "select setting_value from settings where setting_name='promotion term'";
                    result = db.return_query_result(query);
                    if (result.Count > 0 && result[0].ToString().Trim() != "") promotion_term_comb.Text = result[0].ToString();
                }
                else
                {
                    dbase.msg("System could not save settings; unexpected error occured.", "", 0);
                }
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes each named row's rank into its class's class_order. Rows with a blank class name
        /// are ignored, and a non-numeric rank on any named row cancels the whole save.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                int count = 0;
                string[] queries;
                dbase db;
                foreach (DataGridViewRow row in class_grid.Rows)
                {
                    if (row.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                    {
                        if (sql_number(row.Cells[1].EditedFormattedValue.ToString()) == null)
                        {
                            dbase.msg("Rank must be a number.", "", 0);
                            return;
                        }
                        count++;
                    }
                }
                // The array is filled from the end: with three named rows, the first grid row goes
                // to queries[2] and the third to queries[0], so the array holds the rows in
                // reverse grid order.
                queries = new string[count];
                foreach (DataGridViewRow row in class_grid.Rows)
                {
                    if (row.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                    {
                        queries[count - 1] = "update class set class_order=" + sql_number(row.Cells[1].EditedFormattedValue.ToString()) + " where class_name='" + row.Cells[0].EditedFormattedValue.ToString().Replace("'", "''") + "'";
                        count--;
                    }
                }
                db = new dbase();
                if (db.general_trans(queries))
                {
                    dbase.msg("Class order saved successfully.", "Success", 1);
                }
                else
                {
                    dbase.msg("System could not save class order; unexpected error occured.", "", 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}

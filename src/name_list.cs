using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// What the name screens share: add a name to its list, or rename one in every column that
    /// stores it. A column is "table.column", optionally followed by " and (further condition)";
    /// the first column is the list itself.
    /// </summary>
    public static class name_list
    {
        private static ArrayList select(string column, string where, params object[] values)
        {
            string[] tc = column.Split('.');
            return new dbase().return_query_result("select " + tc[1] + " from " + tc[0] + where + tc[1], values);
        }

        public static void load(ComboBox list, string column)
        {
            list.DataSource = select(column, " order by ");
        }

        private static bool check(string what, bool empty, string name, string column)
        {
            if (empty)
                dbase.msg("Provide value for [" + what + "] to proceed.", "Empty Field", 2);
            else if (select(column, " where @p0=", name).Count > 0)
                dbase.msg(what + " " + name + " already exists.", "Invalid Operation", 2);
            else
                return true;
            return false;
        }

        private static bool saved(string what, bool ok)
        {
            if (ok)
                dbase.msg(what + " saved successfully.", "Success", 1);
            else
                dbase.msg("System could not save " + what.ToLower() + ".", "Unexpected Error Occured", 0);
            return ok;
        }

        public static void add(string what, TextBox name, string column)
        {
            string text = name.Text.Trim();
            if (check(what, text == "", text, column) && saved(what, new dbase().execute_query("insert into " + column.Replace('.', '(') + ")values(@p0)", text)))
                name.Text = "";
        }

        /// <summary>
        /// Renames old_name's choice to new_name's text in every column, then reloads old_name.
        /// </summary>
        public static void rename(string what, ComboBox old_name, TextBox new_name, params string[] columns)
        {
            string old_text = old_name.Text, text = new_name.Text.Trim();
            if (!check(what, old_text == "" || text == "", text, columns[0]))
                return;
            string[] queries = columns.Select(c =>
            {
                string[] tc = c.Split('.', ' ');
                return "update " + tc[0] + " set " + tc[1] + "=@p1 where " + tc[1] + "=@p0" + c.Substring(tc[0].Length + tc[1].Length + 1);
            }).ToArray();
            if (saved(what, new dbase().general_trans(queries, columns.Select(c => new object[] { old_text, text }).ToArray())))
            {
                new_name.Text = "";
                load(old_name, columns[0]);
            }
        }
    }
}

using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Npgsql;
using NpgsqlTypes;

namespace School_Manager
{
    /// <summary>
    /// Data layer. Every call opens its own connection from the "school_manager" setting in
    /// App.config. Values passed after the query are bound in order to @p0, @p1, ...; text values
    /// go untyped so the server reads them as it reads a quoted literal.
    /// </summary>
    public class dbase
    {
        private static NpgsqlConnection open_connection()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["school_manager"].ConnectionString);
            conn.Open();
            return conn;
        }

        private static NpgsqlCommand make_command(NpgsqlConnection conn, string query, object[] values)
        {
            // T-SQL's "delete t from t where" is PostgreSQL's "delete from t where".
            query = Regex.Replace(query, @"^\s*delete\s+(\w+)\s+from\s+\1\s+where\b", "delete from $1 where", RegexOptions.IgnoreCase);
            NpgsqlCommand cmd = new NpgsqlCommand(query, conn);
            for (int i = 0; values != null && i < values.Length; i++)
            {
                NpgsqlParameter p = cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                if (values[i] is string)
                    p.NpgsqlDbType = NpgsqlDbType.Unknown;
            }
            return cmd;
        }

        /// <summary>
        /// kind 0 shows an error icon, 1 information, 2 a warning.
        /// </summary>
        public static void msg(string text, string caption, int kind)
        {
            MessageBoxIcon icon = kind == 0 ? MessageBoxIcon.Error : kind == 1 ? MessageBoxIcon.Information : MessageBoxIcon.Warning;
            MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// One string per row with its fields joined by separator; NULL gives an empty field.
        /// </summary>
        private static ArrayList query_rows(string query, string separator, object[] values)
        {
            ArrayList rows = new ArrayList();
            using (NpgsqlConnection conn = open_connection())
            using (NpgsqlDataReader reader = make_command(conn, query, values).ExecuteReader())
            {
                while (reader.Read())
                {
                    string[] fields = new string[reader.FieldCount];
                    for (int i = 0; i < fields.Length; i++)
                        fields[i] = reader.IsDBNull(i) ? "" : reader.GetValue(i).ToString();
                    rows.Add(string.Join(separator, fields));
                }
            }
            return rows;
        }

        public ArrayList return_query_result(string query, params object[] values)
        {
            return query_rows(query, ",", values);
        }

        public ArrayList return_query_result2(string query, params object[] values)
        {
            return query_rows(query, "~", values);
        }

        /// <summary>
        /// Fills ds.Tables[table] with the result; rows loaded earlier under that name are replaced.
        /// </summary>
        public void moveData(string query, string table, DataSet ds, params object[] values)
        {
            using (NpgsqlConnection conn = open_connection())
            {
                if (ds.Tables.Contains(table))
                    ds.Tables[table].Clear();
                new NpgsqlDataAdapter(make_command(conn, query, values)).Fill(ds, table);
            }
        }

        /// <summary>
        /// Replaces the grid's rows with the result, field i into cell i; the grid keeps its columns.
        /// </summary>
        public void show_table3(string query, DataGridView grid, params object[] values)
        {
            grid.Rows.Clear();
            using (NpgsqlConnection conn = open_connection())
            using (NpgsqlDataReader reader = make_command(conn, query, values).ExecuteReader())
            {
                while (reader.Read())
                {
                    DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                    for (int i = 0; i < reader.FieldCount && i < grid.Columns.Count; i++)
                        row.Cells[i].Value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
            }
        }

        /// <summary>
        /// Runs the non-empty statements in one transaction; values[i] are the values of
        /// queries[i]. True when all ran and committed, otherwise everything is rolled back.
        /// </summary>
        public bool general_trans(string[] queries, params object[][] values)
        {
            using (NpgsqlConnection conn = open_connection())
            using (NpgsqlTransaction trans = conn.BeginTransaction())
            {
                try
                {
                    for (int i = 0; i < queries.Length; i++)
                    {
                        if (string.IsNullOrWhiteSpace(queries[i]))
                            continue;
                        NpgsqlCommand cmd = make_command(conn, queries[i], i < values.Length ? values[i] : null);
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                    return true;
                }
                catch (Exception)
                {
                    trans.Rollback();
                    return false;
                }
            }
        }

        public bool execute_query(string query, params object[] values)
        {
            try
            {
                using (NpgsqlConnection conn = open_connection())
                    make_command(conn, query, values).ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool is_number(string text)
        {
            double number;
            return double.TryParse(text, out number);
        }

        /// <summary>
        /// The grade whose range holds the total, or "" when none does.
        /// </summary>
        public string get_grade(double total)
        {
            ArrayList result = return_query_result("select grade_name from grades where min_mark <= @p0 and max_mark >= @p0 order by min_mark desc", total);
            return result.Count > 0 ? result[0].ToString() : "";
        }

        /// <summary>
        /// 1 + how many of the totals are greater, so equal totals share a position.
        /// </summary>
        public int get_position2(double total, ArrayList totals)
        {
            int position = 1;
            foreach (object other in totals)
                if (Convert.ToDouble(other) > total)
                    position++;
            return position;
        }

        /// <summary>
        /// Loads every row of table (timeout in seconds) and shows it as report in its own window.
        /// </summary>
        public void generate_and_display_rpt(string report, string table, int timeout)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = open_connection())
            {
                NpgsqlCommand cmd = make_command(conn, "select * from " + table, null);
                cmd.CommandTimeout = timeout;
                new NpgsqlDataAdapter(cmd).Fill(ds, table);
            }
            ReportDocument rpt = new ReportDocument();
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("title", report);
            new report_frm(rpt, report).Show();
        }
    }
}

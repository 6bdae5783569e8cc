// Stand-in for Crystal Reports, a report renderer that can't be had here. It holds only the
// members that the program calls: a report keeps its data source and parameter values, and the
// viewer shows them as plain text (each parameter as "name: value", then each row of each table).
// Report designs (.rpt) are not rendered.
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        internal object data_source;
        internal List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        public void SetDataSource(object dataSet)
        {
            data_source = dataSet;
        }

        public void SetParameterValue(string name, object val)
        {
            parameters.RemoveAll(p => p.Key == name);
            parameters.Add(new KeyValuePair<string, object>(name, val));
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// The plain text that the viewer shows for a report.
    /// </summary>
    public static class report_text
    {
        public static string format(ReportDocument report)
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, object> p in report.parameters)
                text.AppendLine(p.Key + ": " + p.Value);
            List<DataTable> tables = new List<DataTable>();
            if (report.data_source is DataSet)
                foreach (DataTable t in ((DataSet)report.data_source).Tables) tables.Add(t);
            else if (report.data_source is DataTable)
                tables.Add((DataTable)report.data_source);
            foreach (DataTable t in tables)
            {
                text.AppendLine();
                text.AppendLine(t.TableName);
                foreach (DataRow row in t.Rows)
                    text.AppendLine(string.Join(" | ", row.ItemArray));
            }
            return text.ToString();
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Shows its ReportSource as read-only text, refreshed when set and when the window opens.
    /// </summary>
    public class CrystalReportViewer : TextBox
    {
        private object report_source;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
        }

        public object ReportSource
        {
            get { return report_source; }
            set { report_source = value; show_report(); }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            show_report();
        }

        private void show_report()
        {
            ReportDocument report = report_source as ReportDocument;
            Text = report == null ? "" : CrystalDecisions.Shared.report_text.format(report).Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
            Select(0, 0);
        }
    }
}

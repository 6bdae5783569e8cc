using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace School_Manager.Tests
{
    /// <summary>
    /// Drives the program as a user does: menu items of one main window, controls by name, and
    /// message boxes answered from a timer. The database is emptied by reset.
    /// </summary>
    public static class ui
    {
        static main main_window;

        public static void reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main_window).ToList())
                f.Dispose();
            sql("do $$ declare t text; begin for t in select tablename from pg_tables where schemaname='public' loop execute 'truncate table ' || quote_ident(t) || ' restart identity'; end loop; end $$");
        }

        public static void sql(string query, params object[] values)
        {
            Assert.True(new dbase().execute_query(query, values), query);
        }

        public static List<string> rows(string query, params object[] values)
        {
            return new dbase().return_query_result(query, values).Cast<string>().ToList();
        }

        /// <summary>
        /// Clicks the menu item at path (e.g. "Administration", "Add Class") and returns the new T.
        /// </summary>
        public static T open<T>(params string[] path) where T : Form
        {
            if (main_window == null || main_window.IsDisposed)
            {
                main_window = new main();
                main_window.Show();
            }
            ToolStripItemCollection items = main_window.Controls.OfType<MenuStrip>().First().Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text.Trim() == text);
                items = item.DropDownItems;
            }
            run(() => item.PerformClick());
            return Application.OpenForms.OfType<T>().Last();
        }

        public static T get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        public static List<string> click(Control form, string button)
        {
            return run(() => get<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// Runs action, closing each message box it shows; returns the boxes' messages.
        /// </summary>
        public static List<string> run(Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>
        /// The text of the newest report window's viewer.
        /// </summary>
        public static string report()
        {
            Form frm = Application.OpenForms.Cast<Form>().Last(f => f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Any());
            return frm.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().First().Text;
        }
    }
}

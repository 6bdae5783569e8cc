/*
 * Exercises the Administration screens that only add a name or rename one. Seven add screens run
 * from one table of menu item, text box and table. Each rename screen is checked by seeding 'Old'
 * into every column that holds the name. The rename then runs through Edit  Table, and one union
 * query confirms all of those columns now read 'New'. The failure tests check the messages and
 * that no row was added or renamed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace School_Manager.Tests
{
    public class administration_names_tests
    {
        public administration_names_tests() { ui.reset(); }

        // The add screens: menu item, text box, table.
        static readonly string[][] adds = {
            new[] { "Start Academic Year", "acad_year_name", "academic_year" }, new[] { "Add New Course", "course_name", "course" },
            new[] { "Add Job Title", "title_name", "jobtitle" }, new[] { "Add Subject", "subj_name", "subjects" },
            new[] { "Add New Fee", "fee_name", "fees" }, new[] { "Add New Term", "term_name", "term_names" },
            new[] { "Add Class", "class_name", "class" } };

        /// <summary>
        /// Returns every message the save produced; callers check the first.
        /// </summary>
        static List<string> add(string[] screen, string name)
        {
            Form frm = ui.open<Form>("Administration", screen[0]);
            ui.get<TextBox>(frm, screen[1]).Text = name;
            return ui.click(frm, "button3");
        }

        [Fact]
        public void add_screens_save_a_row()
        {
            foreach (string[] screen in adds)
            {
                // The name is stored without its outer spaces: " 2026/2027 " is saved as
                // "2026/2027". Each screen writes its own table, so the loop's repeated name never
                // collides.
                Assert.Contains("successfully", add(screen, " 2026/2027 ")[0]);
                Assert.Equal(new[] { "2026/2027" }, ui.rows("select " + screen[1] + " from " + screen[2]));
            }
        }

        [Fact]
        public void add_screens_refuse_empty_and_duplicate()
        {
            foreach (string[] screen in adds)
            {
                // A name of only a space counts as empty.
                Assert.Contains("Provide value", add(screen, " ")[0]);
                ui.sql("insert into " + screen[2] + "(" + screen[1] + ") values('Taken')");
                Assert.Contains("already exists", add(screen, "Taken")[0]);
                // The table still holds the one 'Taken' seeded by SQL, so the duplicate add wrote
                // nothing.
                Assert.Equal(new[] { "Taken" }, ui.rows("select " + screen[1] + " from " + screen[2]));
            }
        }

        static List<string> rename(string menu, string old_name, string new_name)
        {
            Form frm = ui.open<Form>("Administration", "Edit  Table", menu);
            // null leaves the old-name combo as the form loaded it, which tests saving with
            // nothing to rename.
            if (old_name != null)
                ui.get<ComboBox>(frm, "old_name").SelectedItem = old_name;
            ui.get<TextBox>(frm, "new_name").Text = new_name;
            return ui.click(frm, "button3");
        }

        // Seeds 'Old' into each table.column, renames it to 'New' and returns all their values.
        static List<string> renamed(string menu, params string[] columns)
        {
            foreach (string c in columns)
                ui.sql("insert into " + c.Replace('.', '(') + ") values('Old')");
            Assert.Contains("successfully", rename(menu, "Old", "New")[0]);
            // Builds, for example, "select class_name from class union all select class from
            // student_cur", one value per seeded column.
            return ui.rows(string.Join(" union all ", columns.Select(c => "select " + c.Split('.')[1] + " from " + c.Split('.')[0])));
        }

        [Fact]
        public void edit_academic_year_renames_everywhere()
        {
            // Three 'New' values mean no listed column kept 'Old'.
            Assert.Equal(Enumerable.Repeat("New", 3), renamed("Academic Year", "academic_year.acad_year_name", "term_info.acad_year", "recorded_term_scores.acad_year_name"));
        }

        [Fact]
        public void edit_class_name_renames_everywhere()
        {
            Assert.Equal(Enumerable.Repeat("New", 9), renamed("Class Name", "class.class_name", "student_cur.class", "teach_cls.class_name", "teacher_subject.class_name",
                "register.class_name", "terminal_report.class_name", "recorded_term_scores.class_name", "fee_class.class_name", "term_fees.class_name"));
        }

        [Fact]
        public void edit_course_name_renames_and_reloads_the_list()
        {
            Assert.Equal(new[] { "New" }, renamed("Course Name", "course.course_name"));
            // The combo of the most recently opened course rename form now shows New, so the form
            // reloads its list after saving.
            Assert.Equal("New", ui.get<ComboBox>(Application.OpenForms.OfType<edit_course_name>().Last(), "old_name").Text);
        }

        [Fact]
        public void edit_jobtitle_renames_everywhere()
        {
            Assert.Equal(Enumerable.Repeat("New", 2), renamed("Job Title", "jobtitle.title_name", "staff.job_title"));
        }

        [Fact]
        public void edit_subject_renames_everywhere()
        {
            Assert.Equal(Enumerable.Repeat("New", 4), renamed("Subject", "subjects.subj_name", "teacher_subject.subj_name", "terminal_report.subject", "recorded_term_scores.subj_name"));
        }

        [Fact]
        public void edit_term_name_renames_everywhere_and_the_promotion_term()
        {
            // A settings value changes only under the key 'promotion term'; 'other' holds the same
            // text and must stay 'Old'.
            ui.sql("insert into settings values('promotion term','Old'),('other','Old')");
            Assert.Equal(Enumerable.Repeat("New", 3), renamed("Term Name", "term_names.term_name", "term_info.term_name", "recorded_term_scores.term_name"));
            Assert.Equal(new[] { "other,Old", "promotion term,New" }, ui.rows("select * from settings order by 1"));
        }

        [Fact]
        public void edit_fee_name_renames_everywhere_and_the_term_fee_debits()
        {
            // Account rows are renamed only where term_id is set, so the 'Old' row with no term
            // stays 'Old'.
            ui.sql("insert into student_account(description,term_id) values('Old',1),('Old',null)");
            Assert.Equal(Enumerable.Repeat("New", 3), renamed("Fee Name", "fees.fee_name", "fee_class.fee_name", "term_fees.fee_name"));
            Assert.Equal(new[] { "New,1", "Old," }, ui.rows("select description,term_id from student_account order by 1"));
        }

        [Fact]
        public void renames_refuse_empty_and_existing_names()
        {
            // The course table is empty, so no old name can be picked and the save is refused.
            Assert.Contains("Provide value", rename("Course Name", null, "New")[0]);
            ui.sql("insert into subjects values('Maths'),('English')");
            Assert.Contains("Provide value", rename("Subject", "Maths", " ")[0]);
            Assert.Contains("already exists", rename("Subject", "Maths", "English")[0]);
            Assert.Equal(new[] { "English", "Maths" }, ui.rows("select subj_name from subjects order by 1"));
        }
    }
}

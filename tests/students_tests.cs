/*
 * Drives the student, score, search and help screens: adding, editing, dropping, registering and
 * promoting students, then entering raw and one-mark scores and processing them into totals,
 * grades and positions, then searching and reading them back. school seeds two ordered classes,
 * Maths, a year, a term name, two grade bands and two JHS 1 students. term adds the term's start
 * and end, which saving scores needs. Each test checks the messages and the rows left in the
 * tables.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace School_Manager.Tests
{
    public class students_tests
    {
        public students_tests() { ui.reset(); }

        static void school()
        {
            ui.sql("insert into class(class_name,class_order)values('JHS 1',1),('JHS 2',2)");
            ui.sql("insert into subjects values('Maths'); insert into academic_year values('2026/2027'); insert into term_names values('Term 1')");
            ui.sql("insert into grades values('A',80,100,'Excellent'),('B',50,79.99,'Good')");
            ui.sql("insert into student_cur(sid,surname,onames,class)values('S1','Mensah','Ama','JHS 1'),('S2','Owusu','Kofi','JHS 1')");
        }

        static void term() { ui.sql("insert into term_info(term_name,acad_year,start_date,end_date)values('Term 1','2026/2027','2026-09-01','2026-12-18')"); }

        /// <summary>
        /// Fills grid rows two values at a time from column col: marks(grid, 3, "80", "90", "x",
        /// "60") puts 80 and 90 in columns 3 and 4 of row 0, and x and 60 in row 1.
        /// </summary>
        static void marks(DataGridView grid, int col, params object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                grid.Rows[i / 2].Cells[col + i % 2].Value = values[i];
        }

        [Fact]
        public void new_student_saves_and_refuses_empty_and_duplicate()
        {
            ui.sql("insert into class values('JHS 1',1)");
            new_student frm = ui.open<new_student>("Student", "Add Student");
            // Required fields are checked in order, and the message names the first empty one in
            // brackets.
            Assert.Contains("[Student ID]", ui.click(frm, "button3")[0]);
            ui.get<TextBox>(frm, "student_id").Text = "S1";
            Assert.Contains("[Surname]", ui.click(frm, "button3")[0]);
            ui.get<TextBox>(frm, "surname").Text = "Mensah";
            ui.get<TextBox>(frm, "onames").Text = "Ama";
            ui.get<ComboBox>(frm, "sex").SelectedItem = "Female";
            ui.get<DateTimePicker>(frm, "dob").Value = new System.DateTime(2012, 3, 4);
            ui.get<TextBox>(frm, "parent_mobile").Text = "0244";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // The only class, JHS 1, is taken by default, and a new student starts active.
            Assert.Equal(new[] { "S1,Mensah,Ama,Female,2012-03-04,0244,JHS 1,active" }, ui.rows("select sid,surname,onames,sex,to_char(dob,'YYYY-MM-DD'),parent_mobile,class,state from student_cur"));
            ui.get<TextBox>(frm, "student_id").Text = "S1";
            ui.get<TextBox>(frm, "surname").Text = "Other";
            // A second save with an existing id must be refused, even with a different surname.
            Assert.Contains("already exists", ui.click(frm, "button3")[0]);
        }

        [Fact]
        public void edit_student_saves_details_and_drop_student_drops()
        {
            school();
            edit_student frm = ui.open<edit_student>("Student", "Edit Student");
            // One screen type serves both menu items, and its title tells editing from dropping.
            Assert.Contains("Edit", frm.Text);
            // The editor loads the first student, S1, when it opens.
            Assert.Equal("Mensah", ui.get<TextBox>(frm, "surname").Text);
            ui.get<TextBox>(frm, "surname").Text = "Boateng";
            ui.get<ComboBox>(frm, "class_name").SelectedItem = "JHS 2";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            edit_student drop = ui.open<edit_student>("Student", "Drop Student");
            Assert.Contains("Drop", drop.Text);
            ui.get<ComboBox>(drop, "student_id").SelectedItem = "S2";
            Assert.Contains("successfully", ui.click(drop, "button3")[0]);
            Assert.Equal(new[] { "S1,Boateng,JHS 2,active", "S2,Owusu,JHS 1,dropped" }, ui.rows("select sid,surname,class,state from student_cur order by sid"));
            // Dropped students leave the id list, so only S1 can still be picked.
            Assert.Equal(new[] { "S1" }, ui.get<ComboBox>(drop, "student_id").Items.Cast<string>());
        }

        [Fact]
        public void student_register_saves_and_replaces_the_day()
        {
            school();
            student_register frm = ui.open<student_register>("Student", "Mark Register");
            ui.get<DateTimePicker>(frm, "reg_date").Value = new System.DateTime(2026, 9, 7);
            DataGridView grid = ui.get<DataGridView>(frm, "dataGridView1");
            grid.Rows[0].Cells[3].Value = true;
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            grid.Rows[1].Cells[3].Value = true;
            // The second save for the same date replaces that day's rows, so S1 is not stored
            // twice.
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "S1,JHS 1,2026-09-07,True", "S2,JHS 1,2026-09-07,True" }, ui.rows("select sid,class_name,to_char(reg_date,'YYYY-MM-DD'),present from register order by sid"));
        }

        [Fact]
        public void promote_class_moves_ticked_students_to_next_class()
        {
            school();
            promote_class frm = ui.open<promote_class>("Student", "Class Promotion");
            // The target class defaults to the one after JHS 1 by class_order.
            Assert.Equal("JHS 2", ui.get<ComboBox>(frm, "to_class").Text);
            // Only row 1, S2, is ticked, so S1 stays in JHS 1.
            ui.get<DataGridView>(frm, "dataGridView1").Rows[1].Cells[3].Value = true;
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "S1,JHS 1", "S2,JHS 2" }, ui.rows("select sid,class from student_cur order by sid"));
        }

        [Fact]
        public void all_marks_raw_stores_converted_marks_and_refuses_bad_sheets()
        {
            school();
            class_scores frm = ui.open<class_scores>("Student", "Terminal Scores", "All Marks - Raw");
            DataGridView grid = ui.get<DataGridView>(frm, "terminal_grid");
            // Marks are checked row by row before anything is written: an empty class mark, a
            // non-number and a mark over 100 each stop the save.
            Assert.Contains("Provide a value for class mark on row 1", ui.click(frm, "button3")[0]);
            marks(grid, 3, "80", "90", "x", "60");
            Assert.Contains("class mark on row 2 is not a number", ui.click(frm, "button3")[0]);
            marks(grid, 3, "80", "90", "50", "120");
            Assert.Contains("between 0 and 100", ui.click(frm, "button3")[0]);
            marks(grid, 3, "80", "90", "50", "60");
            // With no term_info row yet, valid marks are still refused because the term has not
            // started.
            Assert.Contains("yet to start", ui.click(frm, "button3")[0]);
            term();
            Assert.Contains("successfully recorded", ui.click(frm, "button3")[0]);
            // Raw marks are scaled to 30% and 70%. S1 gets 80 → 24 and 90 → 63, total 87, grade A.
            // S2 gets 50 → 15 and 60 → 42, total 57, grade B, since B covers 50 to 79.99. 87 ranks
            // 1st.
            Assert.Equal(new[] { "S1,24,63,87,A,1,Maths,JHS 1,1", "S2,15,42,57,B,2,Maths,JHS 1,1" }, ui.rows("select sid,class_mark,exam_mark,total_score,grade,cls_position,subject,class_name,term_id from terminal_report order by sid"));
            Assert.Single(ui.rows("select * from recorded_term_scores where term_id='1'"));
            // The recorded entry now blocks saving the same sheet again.
            Assert.Contains("have been recorded", ui.click(frm, "button3")[0]);
        }

        [Fact]
        public void one_mark_then_process_term_data_prints_particular_term_report()
        {
            school();
            term();
            class_scores_one one = ui.open<class_scores_one>("Student", "Terminal Scores", "One Mark");
            ui.get<ComboBox>(one, "class_name").SelectedItem = "JHS 1";
            DataGridView grid = ui.get<DataGridView>(one, "dataGridView1");
            // Class marks go in columns 3 and 4 as raw and converted pairs, 80 with 24 for S1.
            marks(grid, 3, "80", "24", "50", "15");
            Assert.Contains("successfully", ui.click(one, "button3")[0]);
            ui.get<ComboBox>(one, "mark_selection_comb").SelectedIndex = 1;
            // After selection 1, exam marks go in columns 5 and 6, 90 with 63 for S1.
            marks(grid, 5, "90", "63", "60", "42");
            Assert.Contains("successfully", ui.click(one, "button3")[0]);
            Process_Term_Data_Form frm = ui.open<Process_Term_Data_Form>("Student", "Terminal Scores", "Process Term Data");
            // Processing must leave one row per student with total, grade and position: 24 + 63 =
            // 87 (A, 1st) and 15 + 42 = 57 (B, 2nd).
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "S1,24,63,87,A,1", "S2,15,42,57,B,2" }, ui.rows("select sid,class_mark,exam_mark,total_score,grade,cls_position from terminal_report order by sid"));
            terminal_rpt rpt = ui.open<terminal_rpt>("Reports", "Terminal Report", "Particular Term");
            // S2 is chosen by value here rather than by item.
            ui.get<ComboBox>(rpt, "student_id").SelectedValue = "S2";
            ui.get<ComboBox>(rpt, "term_names").SelectedItem = "Term 1";
            Assert.Empty(ui.click(rpt, "button3"));
            Assert.Contains("Maths | 15 | 42 | 57 | B | 2nd | Good", ui.report());
            Assert.Contains("overall_position: 2nd", ui.report());
        }

        [Fact]
        public void student_search_finds_current_students_by_part_of_a_name()
        {
            school();
            ui.sql("update student_cur set state='dropped' where sid='S2'");
            student_search frm = ui.open<student_search>("Search", "Student");
            Assert.Contains("Provide value", ui.click(frm, "button3")[0]);
            // Matching ignores case and takes part of a name, and dropped S2 is left out.
            ui.get<TextBox>(frm, "search_text").Text = "MEN";
            ui.click(frm, "button3");
            DataGridView grid = ui.get<DataGridView>(frm, "dataGridView1");
            Assert.Equal(1, grid.Rows.Count);
            // Column 2 holds the other names.
            Assert.Equal("Ama", grid.Rows[0].Cells[2].Value);
        }

        [Fact]
        public void staff_search_finds_staff_by_part_of_id_or_name()
        {
            ui.sql("insert into staff(staff_id,surname,onames,job_title)values('T01','Asante','Yaw','Teacher'),('T02','Darko','Efua','Bursar')");
            staff_search frm = ui.open<staff_search>("Search", "Staff");
            // efu matches part of the other names, which picks T02 only.
            ui.get<TextBox>(frm, "search_text").Text = "efu";
            ui.click(frm, "button3");
            DataGridView grid = ui.get<DataGridView>(frm, "dataGridView1");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Bursar", grid.Rows[0].Cells[4].Value);
        }

        [Fact]
        public void academic_search_shows_the_students_term_scores()
        {
            school();
            term();
            ui.sql("insert into terminal_report values('S1',24,63,87,'A',1,'Maths','JHS 1','1'),('S2',15,42,57,'B',2,'Maths','JHS 1','1')");
            academic_search frm = ui.open<academic_search>("Search", "Academic");
            ui.get<ComboBox>(frm, "student_id").SelectedItem = "S2";
            Assert.Empty(ui.click(frm, "button3"));
            DataGridViewRow row = ui.get<DataGridView>(frm, "dataGridView1").Rows[0];
            // The first grid row lists subject, class mark, exam mark, total, grade and position,
            // in that order.
            Assert.Equal("Maths,15,42,57,B,2", string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            ui.sql("delete from terminal_report");
            // With the scores deleted, the same search must report that none exist.
            Assert.Contains("No terminal scores", ui.click(frm, "button3")[0]);
        }

        [Fact]
        public void help_shows_tutorials_and_about_shows_the_program_name()
        {
            app_help frm = ui.open<app_help>("Help", "Tutorials");
            // The tutorial text must mention the Process Term Data step.
            Assert.Contains("Process Term Data", ui.get<TextBox>(frm, "help_text").Text);
            main m = Application.OpenForms.OfType<main>().First();
            ToolStripMenuItem help = m.Controls.OfType<MenuStrip>().First().Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Help");
            ToolStripItem about = help.DropDownItems.OfType<ToolStripItem>().First(i => i.Text.StartsWith("About"));
            // The About item's single message is the main window's title.
            Assert.Equal(new[] { m.Text }, ui.run(() => about.PerformClick()));
        }
    }
}

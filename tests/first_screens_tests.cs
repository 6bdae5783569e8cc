/*
 * Drives the term report, score entry, graduation and settings screens against a seed of two
 * ordered classes, one subject, one term, two grade bands and three JHS 1 students. xUnit builds a
 * new instance for each test, so the seed inserts run again before every test. Each test fills
 * controls or grid cells, presses a button, then checks the messages, the report text or the table
 * rows.
 */
using System.Windows.Forms;
using Xunit;

namespace School_Manager.Tests
{
    public class first_screens_tests
    {
        public first_screens_tests()
        {
            ui.reset();
            ui.sql("insert into class(class_name,class_order)values('JHS 1',1),('JHS 2',2)");
            ui.sql("insert into subjects values('Math')");
            ui.sql("insert into academic_year values('2026/2027')");
            ui.sql("insert into term_names values('Term 1')");
            ui.sql("insert into term_info(term_name,acad_year)values('Term 1','2026/2027')");
            ui.sql("insert into grades values('A',80,100,'Excellent'),('B',60,79.99,'Very good')");
            ui.sql("insert into student_cur(sid,surname,onames,class)values('S1','Mensah','Ama','JHS 1'),('S2','Owusu','Kofi','JHS 1'),('S3','Badu','Yaw','JHS 1')");
        }

        /// <summary>
        /// Each inner array fills one grid row, counted from row 0, with column and value pairs: {
        /// 3, "35", 4, "60" } puts 35 in column 3 and 60 in column 4, and rows left out keep their
        /// values.
        /// </summary>
        static DataGridView grid(Form frm, string name, params object[][] cells)
        {
            DataGridView g = ui.get<DataGridView>(frm, name);
            for (int r = 0; r < cells.Length; r++)
                for (int c = 0; c < cells[r].Length; c += 2)
                    g.Rows[r].Cells[(int)cells[r][c]].Value = cells[r][c + 1];
            return g;
        }

        [Fact]
        public void particular_term_prints_report_and_refuses_unknown_student()
        {
            // With Term 1 set as the promotion term, the report must name JHS 2, the class after
            // JHS 1 by class_order.
            ui.sql("insert into settings values('promotion term','Term 1')");
            ui.sql("insert into tr_criteria values('Class Teacher''s Remark',0,'Try harder'),('Class Teacher''s Remark',50,'Hardworking')");
            // S1 averages (85 + 70) / 2 = 77.5 and S2 averages (70 + 88) / 2 = 79, so S1 is 2nd of
            // the 2 students with scores. 77.5 clears the 50 threshold, so the remark is
            // Hardworking.
            ui.sql("insert into terminal_report values('S1',25,60,85,'A',1,'Math','JHS 1','1'),('S1',20,50,70,'B',2,'English','JHS 1','1'),('S2',20,50,70,'B',2,'Math','JHS 1','1'),('S2',28,60,88,'A',1,'English','JHS 1','1')");
            terminal_rpt frm = ui.open<terminal_rpt>("Reports", "Terminal Report", "Particular Term");
            ui.get<ComboBox>(frm, "student_id").Text = "S1";
            ui.get<ComboBox>(frm, "term_names").SelectedIndex = 0;
            Assert.Empty(ui.click(frm, "button3"));
            string report = ui.report();
            foreach (string line in new[] { "student_name: Mensah Ama", "overall_position: 2nd", "no_in_class: 2", "overall_average_score: 77.5", "teacher_remark: Hardworking", "promoted_to: JHS 2", "Math | 25 | 60 | 85 | A | 1st | Excellent" })
                Assert.Contains(line, report);
            // A subject row with no marks must still print with no message.
            ui.sql("insert into terminal_report(sid,cls_position,subject,class_name,term_id)values('S1',3,'Science','JHS 1','1')");
            Assert.Empty(ui.click(frm, "button3"));
            ui.get<ComboBox>(frm, "student_id").Text = "S9";
            Assert.Contains("does not exist", ui.click(frm, "button3")[0]);
        }

        [Fact]
        public void converted_scores_record_once_and_refuse_class_mark_over_30()
        {
            // Math for JHS 2 is already recorded, so choosing that class must warn and leave a
            // single grid row.
            ui.sql("insert into recorded_term_scores values('Term 1','Math','JHS 2','2026/2027','1')");
            Form frm = ui.open<class_scores_converted>("Student", "Terminal Scores", "All Marks - Converted");
            ComboBox cls = ui.get<ComboBox>(frm, "class_name");
            Assert.Contains("have been recorded", ui.run(() => cls.SelectedItem = "JHS 2")[0]);
            Assert.Equal(1, ui.get<DataGridView>(frm, "terminal_grid").Rows.Count);
            ui.run(() => cls.SelectedItem = "JHS 1");
            // Column 3 takes the class mark and column 4 the exam mark, and 35 is over the limit
            // of 30.
            grid(frm, "terminal_grid", new object[] { 3, "35", 4, "60" }, new object[] { 3, "20", 4, "50" }, new object[] { 3, "28", 4, "60" });
            Assert.Contains("between 0 and 30", ui.click(frm, "button3")[0]);
            grid(frm, "terminal_grid", new object[] { 3, "25" });
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // Totals add the two marks as entered: 85 (A), 70 (B) and 88 (A). Positions follow the
            // total, so S3 is 1st.
            Assert.Equal(new[] { "S1,85,A,2", "S2,70,B,3", "S3,88,A,1" }, ui.rows("select sid,total_score,grade,cls_position from terminal_report order by sid"));
            Assert.Single(ui.rows("select * from recorded_term_scores where class_name='JHS 1' and subj_name='Math'"));
            // The entry written by the first save blocks saving the same sheet again.
            Assert.Contains("have been recorded", ui.click(frm, "button3")[0]);
        }

        [Fact]
        public void one_mark_writes_every_students_class_and_exam_marks()
        {
            Form frm = ui.open<class_scores_one>("Student", "Terminal Scores", "One Mark");
            // Columns 3 and 4 take each student's class mark pair, and only the second value
            // reaches class_mark, e.g. 24 for S1.
            grid(frm, "dataGridView1", new object[] { 3, "80", 4, "24" }, new object[] { 3, "50", 4, "15" }, new object[] { 3, "100", 4, "30" });
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // Selection 1 switches to exam marks in columns 5 and 6, and 56 becomes S1's
            // exam_mark.
            ui.get<ComboBox>(frm, "mark_selection_comb").SelectedIndex = 1;
            grid(frm, "dataGridView1", new object[] { 5, "80", 6, "56" }, new object[] { 5, "50", 6, "35" }, new object[] { 5, "100", 6, "70" });
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // Each save writes its own row per student. PostgreSQL sorts a null class_mark after a
            // filled one.
            Assert.Equal(new[] { "S1,24,", "S1,,56", "S2,15,", "S2,,35", "S3,30,", "S3,,70" }, ui.rows("select sid,class_mark,exam_mark from terminal_report order by sid,class_mark"));
            Assert.Single(ui.rows("select * from recorded_term_scores"));
        }

        [Fact]
        public void graduate_students_moves_ticked_students_whole()
        {
            ui.sql("update student_cur set dob='2011-03-04'");
            ui.sql("update student_cur set sex='F',dob='2010-01-02',resident_addrs='P.O. Box 5, Tema',hometown='Ho',parent_email='a@b.c' where sid='S1'");
            Form frm = ui.open<graduate_students>("Administration", "Graduate Students");
            // Ticks column 3 for every student except S2 and leaves the empty new row unticked.
            foreach (DataGridViewRow r in ui.get<DataGridView>(frm, "dataGridView1").Rows)
                r.Cells[3].Value = !r.IsNewRow && (string)r.Cells[0].Value != "S2";
            ui.get<TextBox>(frm, "grad_year").Text = "twenty";
            // A non-numeric year must give exactly one message and move no one.
            Assert.Single(ui.click(frm, "button3"));
            Assert.Empty(ui.rows("select * from student_old"));
            ui.get<TextBox>(frm, "grad_year").Text = "2026";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            // Columns come back joined by ~. S3's blank fields must carry over too, along with the
            // completion year.
            Assert.Equal(new[] { "S1~F~2010-01-02~P.O. Box 5, Tema~Ho~a@b.c~2026", "S3~~2011-03-04~~~~2026" }, new dbase().return_query_result2("select sid,sex,dob::text,resident_addrs,hometown,parent_email,completion_year from student_old order by sid").ToArray());
            Assert.Equal(new[] { "S2" }, ui.rows("select sid from student_cur"));
        }

        [Fact]
        public void settings_save_criteria_interest_promotion_term_and_class_order()
        {
            set_terminal_report_criteria_frm frm = ui.open<set_terminal_report_criteria_frm>("Administration", "Settings");
            ComboBox criteria = ui.get<ComboBox>(frm, "selected_criteria_tbx");
            criteria.SelectedIndex = 0;
            DataGridView g = ui.get<DataGridView>(frm, "criteria_grid");
            g.Rows.Add("70", "Very good");
            g.Rows.Add("50", "Good");
            Assert.Contains("successfully", ui.click(frm, "mark_based_criteria_btn")[0]);
            // A 201-character remark makes the save fail, and the two rows saved before must
            // remain.
            g.Rows.Add("40", new string('x', 201));
            Assert.Contains("could not save", ui.click(frm, "mark_based_criteria_btn")[0]);
            // Switching away and back reloads the grid from tr_criteria, with the highest mark
            // first.
            criteria.SelectedIndex = 1;
            criteria.SelectedIndex = 0;
            Assert.Equal("Very good", g.Rows[0].Cells[1].Value);
            Assert.Equal(new[] { "Conduct,70,Very good", "Conduct,50,Good" }, ui.rows("select * from tr_criteria order by mark_above desc"));
            TabControl tabs = ui.get<TabControl>(frm, "mainTab");
            tabs.SelectedIndex = 1;
            ui.get<CheckBox>(frm, "interest_chx").Checked = true;
            ui.click(frm, "button1");
            tabs.SelectedIndex = 2;
            ui.click(frm, "button2");
            tabs.SelectedIndex = 3;
            g = ui.get<DataGridView>(frm, "class_grid");
            // Giving rows 0 and 1 the orders 1 and 2 must swap the classes, so the grid lists JHS
            // 2 first.
            g.Rows[0].Cells[1].Value = "1";
            g.Rows[1].Cells[1].Value = "2";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "promotion term,Term 1", "student interest,1" }, ui.rows("select * from settings order by setting_name"));
            Assert.Equal(new[] { "JHS 2,1", "JHS 1,2" }, ui.rows("select * from class order by class_order"));
        }
    }
}

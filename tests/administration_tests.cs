/*
 * Checks the remaining Administration screens end to end: term dates, grades, school information,
 * system users, staff and teacher assignments. Every test starts from an empty database, seeds it
 * with SQL, fills a form through fill and dates, then saves with save. It asserts on the joined
 * messages and the rows read back. The refusal tests reuse a form across several saves, so each
 * fill builds on the values left by the one before.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace School_Manager.Tests
{
    public class administration_tests
    {
        public administration_tests() { ui.reset(); }

        // Sets each named control: a ComboBox picks the item, any other control takes the text.
        static Form fill(Form f, params string[] pairs)
        {
            // Pairs are applied in order, so a later pair can overwrite a field that an earlier
            // combo choice loaded.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                Control c = ui.get<Control>(f, pairs[i]);
                if (c is ComboBox) ((ComboBox)c).SelectedItem = pairs[i + 1]; else c.Text = pairs[i + 1];
            }
            return f;
        }

        /// <summary>
        /// All messages are joined with '|', so Assert.Contains finds a text in any of them, not
        /// only the first.
        /// </summary>
        static string save(Form f) { return string.Join("|", ui.click(f, "button3")); }

        static void dates(Form f, string start, string end)
        {
            ui.get<DateTimePicker>(f, "start_date").Value = DateTime.Parse(start);
            ui.get<DateTimePicker>(f, "end_date").Value = DateTime.Parse(end);
        }

        /// <summary>
        /// E has two spaces, the same menu text the other test classes open.
        /// </summary>
        const string A = "Administration", E = "Edit  Table";
        /// <summary>
        /// Casting the dates to text makes them read like 2026-09-01, the form the expected strings
        /// use.
        /// </summary>
        const string terms = "select acad_year,term_name,start_date::text,end_date::text from term_info";

        [Fact]
        public void start_term_saves_term_info()
        {
            ui.sql("insert into academic_year values('2026/2027');insert into term_names values('Term 1'),('Term 2')");
            // The year is never chosen; with one academic year seeded, the saved row takes
            // 2026/2027.
            Form f = fill(ui.open<start_term>(A, "Start New Term"), "term_name", "Term 2");
            dates(f, "2026-09-01", "2026-12-15");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "2026/2027,Term 2,2026-09-01,2026-12-15" }, ui.rows(terms));
        }

        [Fact]
        public void edit_term_start_changes_dates()
        {
            ui.sql("insert into term_info(acad_year,term_name,start_date,end_date) values('2026/2027','Term 1','2026-09-01','2026-12-15')");
            // Term 1 is the only row in term_info, so the form edits it without a choice.
            Form f = ui.open<edit_term_start>(A, E, "Term Details");
            dates(f, "2026-09-08", "2026-12-18");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "2026/2027,Term 1,2026-09-08,2026-12-18" }, ui.rows(terms));
        }

        [Fact]
        public void terms_refuse_empty_repeated_and_unstarted()
        {
            // No academic year exists yet, so the year is the first missing value reported.
            Assert.Contains("Provide value for [Academic Year]", save(ui.open<start_term>(A, "Start New Term")));
            ui.sql("insert into academic_year values('2026/2027'),('2027/2028');insert into term_names values('Term 1'),('Term 2')");
            ui.sql("insert into term_info(acad_year,term_name) values('2026/2027','Term 1'),('2027/2028','Term 2')");
            // Left as loaded, the form's year and term form a pair that term_info already holds.
            Assert.Contains("already been started", save(ui.open<start_term>(A, "Start New Term")));
            Form f = fill(ui.open<edit_term_start>(A, E, "Term Details"), "term_name", "Term 2");
            // Term 2 was started only for 2027/2028, not for the year the form keeps, so there is
            // no term to edit.
            Assert.Contains("has not been started", save(f));
            // Both seeded terms still have no start date, so neither refused save wrote.
            Assert.Equal(2, ui.rows("select * from term_info where start_date is null").Count);
        }

        [Fact]
        public void grade_setup_saves_grade()
        {
            Form f = fill(ui.open<grade_setup>(A, "Grade Setup"), "grade_name", "A", "min_mark", "80", "max_mark", "100", "grade_remark", "Excellent");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "A,80,100,Excellent" }, ui.rows("select * from grades"));
        }

        [Fact]
        public void edit_grade_loads_and_changes_marks()
        {
            ui.sql("insert into grades values('A',80,100,'Excellent'),('B',70,79,'Good')");
            // Choosing B loads its row, shown by max_mark 79. Only min_mark and the remark are
            // then changed.
            Form f = fill(ui.open<edit_grade>(A, E, "Grade"), "grade_name", "B");
            Assert.Equal("79", ui.get<TextBox>(f, "max_mark").Text);
            fill(f, "min_mark", "65", "grade_remark", "Very good");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "A,80,100,Excellent", "B,65,79,Very good" }, ui.rows("select * from grades order by grade_name"));
        }

        [Fact]
        public void grades_refuse_empty_non_number_and_duplicate()
        {
            Form f = ui.open<grade_setup>(A, "Grade Setup");
            Assert.Contains("Provide value for [Grade Name]", save(f));
            // The same form f is reused: after the empty-name refusal it gets a name and "eighty",
            // which fails the number check.
            Assert.Contains("must be numbers", save(fill(f, "grade_name", "A", "min_mark", "eighty", "max_mark", "100")));
            ui.sql("insert into grades values('A',80,100,'Excellent')");
            // f still holds A and max 100; making min 75 passes the number check, and the A seeded
            // in between makes the save a duplicate.
            Assert.Contains("already exists", save(fill(f, "min_mark", "75")));
            // A non-number max is refused on the edit screen as well; the table keeps A,80,100.
            Assert.Contains("must be numbers", save(fill(ui.open<edit_grade>(A, E, "Grade"), "max_mark", "x")));
            Assert.Equal(new[] { "A,80,100" }, ui.rows("select grade_name,min_mark,max_mark from grades"));
        }

        [Fact]
        public void add_schoo_info_saves_school()
        {
            Form f = fill(ui.open<add_schoo_info>(A, "Add School Information"), "school_name", "Hill School", "address", "Box 1", "telephone", "0302", "email", "a@b.c");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "Hill School,Box 1,0302,a@b.c" }, ui.rows("select * from school_info"));
        }

        [Fact]
        public void edit_school_info_loads_and_saves()
        {
            ui.sql("insert into school_info values('Hill School','Box 1','0302','a@b.c')");
            Form f = ui.open<edit_school_info>(A, E, "School Information");
            Assert.Equal("Box 1", ui.get<TextBox>(f, "address").Text);
            Assert.Contains("successfully", save(fill(f, "telephone", "0555")));
            Assert.Equal(new[] { "Hill School,Box 1,0555,a@b.c" }, ui.rows("select * from school_info"));
        }

        [Fact]
        public void school_info_refuses_empty_name_and_second_row()
        {
            Form f = ui.open<add_schoo_info>(A, "Add School Information");
            Assert.Contains("Provide value for [School Name]", save(f));
            ui.sql("insert into school_info values('Hill School','Box 1','0302','a@b.c')");
            // Only one school_info row is kept: even a different school name is refused while a
            // row exists.
            Assert.Contains("already exists", save(fill(f, "school_name", "Other")));
            Assert.Contains("Provide value", save(fill(ui.open<edit_school_info>(A, E, "School Information"), "school_name", "")));
            Assert.Equal(new[] { "Hill School" }, ui.rows("select school_name from school_info"));
        }

        [Fact]
        public void add_user_saves_user()
        {
            Form f = fill(ui.open<add_user>(A, "Add System User"), "user_name", "admin", "password", "s1", "confirm_password", "s1");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "admin,s1" }, ui.rows("select * from users"));
        }

        [Fact]
        public void edit_user_sets_password()
        {
            ui.sql("insert into users values('admin','s1'),('clerk','c1')");
            // Only the chosen user's password changes; admin keeps s1.
            Form f = fill(ui.open<edit_user>(A, E, "System User"), "user_name", "clerk", "password", "c2", "confirm_password", "c2");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "admin,s1", "clerk,c2" }, ui.rows("select * from users order by user_name"));
        }

        [Fact]
        public void edit_user_details_changes_name_and_password()
        {
            ui.sql("insert into users values('admin','s1')");
            // The current password must match the stored one. Then the name and password change in
            // the same save.
            Form f = fill(ui.open<edit_user_details>(A, E, "Current User"), "user_name", "admin", "current_password", "s1", "new_user_name", "head", "password", "s2", "confirm_password", "s2");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "head,s2" }, ui.rows("select * from users"));
        }

        [Fact]
        public void users_refuse_mismatch_duplicate_and_wrong_password()
        {
            ui.sql("insert into users values('admin','s1')");
            Form f = fill(ui.open<add_user>(A, "Add System User"), "user_name", "admin", "password", "a", "confirm_password", "b");
            // The mismatch is reported before the duplicate check; once the confirmation matches,
            // admin is refused as existing.
            Assert.Contains("do not match", save(f));
            Assert.Contains("already exists", save(fill(f, "confirm_password", "a")));
            // A wrong current password refuses the change, and users stays as seeded.
            f = fill(ui.open<edit_user_details>(A, E, "Current User"), "user_name", "admin", "current_password", "bad", "password", "x", "confirm_password", "x");
            Assert.Contains("Wrong user name or current password", save(f));
            Assert.Equal(new[] { "admin,s1" }, ui.rows("select * from users"));
        }

        const string staff = "select * from staff";

        [Fact]
        public void add_staff_saves_staff()
        {
            ui.sql("insert into jobtitle values('Bursar'),('Teacher')");
            Form f = fill(ui.open<add_staff>(A, "Add Staff"), "staff_id", "S1", "surname", "Mensah", "onames", "Ama", "sex", "Female", "job_title", "Teacher", "telephone", "024");
            Assert.Contains("successfully", save(f));
            // Columns read id, surname, other names, sex, job title and telephone.
            Assert.Equal(new[] { "S1,Mensah,Ama,Female,Teacher,024" }, ui.rows(staff));
        }

        [Fact]
        public void edit_staff_loads_and_saves()
        {
            ui.sql("insert into jobtitle values('Bursar'),('Teacher');insert into staff values('S1','Mensah','Ama','Female','Teacher','024'),('S2','Owusu','Kofi','Male','Bursar','020')");
            // Picking S2 loads its fields, shown by the surname.
            Form f = fill(ui.open<edit_staff>(A, E, "Staff"), "staff_id", "S2");
            Assert.Equal("Owusu", ui.get<TextBox>(f, "surname").Text);
            Assert.Contains("successfully", save(fill(f, "job_title", "Teacher", "telephone", "050")));
            Assert.Equal(new[] { "S1,Mensah,Ama,Female,Teacher,024", "S2,Owusu,Kofi,Male,Teacher,050" }, ui.rows(staff + " order by staff_id"));
            ui.sql("insert into staff values('S3','Badu','Yaw','','Bursar','027')");
            // S2 and then S3 are picked on the same form. The saved row shows the second pick's
            // data, with the empty sex kept, and only the telephone changed.
            f = fill(ui.open<edit_staff>(A, E, "Staff"), "staff_id", "S2", "staff_id", "S3", "telephone", "055");
            Assert.Contains("successfully", save(f));
            Assert.Equal(new[] { "S3,Badu,Yaw,,Bursar,055" }, ui.rows(staff + " where staff_id='S3'"));
        }

        [Fact]
        public void teach_cls_saves_class_teacher()
        {
            ui.sql("insert into staff(staff_id) values('S1'),('S2');insert into class values('JHS 1',1),('JHS 2',2)");
            // The row stores staff id and then class name.
            Assert.Contains("successfully", save(fill(ui.open<teach_cls>(A, "Teacher To Class"), "staff_id", "S2", "class_name", "JHS 2")));
            Assert.Equal(new[] { "S2,JHS 2" }, ui.rows("select * from teach_cls"));
        }

        [Fact]
        public void edit_teach_cls_changes_teacher()
        {
            ui.sql("insert into staff(staff_id) values('S1'),('S2');insert into teach_cls values('S1','JHS 1')");
            // The one teach_cls row moves from S1 to S2 and keeps its class.
            Assert.Contains("successfully", save(fill(ui.open<edit_teach_cls>(A, E, "Teacher Class"), "staff_id", "S2")));
            Assert.Equal(new[] { "S2,JHS 1" }, ui.rows("select * from teach_cls"));
        }

        [Fact]
        public void teacher_subject_saves_assignment()
        {
            ui.sql("insert into staff(staff_id) values('S1');insert into subjects values('English'),('Maths');insert into class values('JHS 1',1)");
            // Only the subject is chosen; the single staff member and class are saved as the form
            // shows them.
            Assert.Contains("successfully", save(fill(ui.open<teacher_subject>(A, "Teacher To Subject"), "subj_name", "Maths")));
            Assert.Equal(new[] { "S1,Maths,JHS 1" }, ui.rows("select * from teacher_subject"));
        }

        [Fact]
        public void staff_and_teachers_refuse_empty_and_duplicates()
        {
            Form f = fill(ui.open<add_staff>(A, "Add Staff"), "staff_id", "S1");
            // The id alone is not enough; surname is the first empty field reported.
            Assert.Contains("Provide value for [Surname]", save(f));
            ui.sql("insert into staff(staff_id) values('S1');insert into class values('JHS 1',1);insert into subjects values('Maths')");
            // S1 was inserted by SQL after the first attempt, so the same form is now refused as a
            // duplicate id.
            Assert.Contains("already exists", save(fill(f, "surname", "Mensah")));
            ui.sql("insert into teach_cls values('S1','JHS 1');insert into teacher_subject values('S1','Maths','JHS 1')");
            // The form's choices are S1 and JHS 1, which teach_cls already pairs.
            Assert.Contains("already has a teacher", save(ui.open<teach_cls>(A, "Teacher To Class")));
            Assert.Contains("already teaches", save(ui.open<teacher_subject>(A, "Teacher To Subject")));
            // Each table holds only its seeded row, so none of the refused saves wrote.
            Assert.Equal(new[] { "1,1,1" }, ui.rows("select (select count(*) from staff),(select count(*) from teach_cls),(select count(*) from teacher_subject)"));
        }
    }
}

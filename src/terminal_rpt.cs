/*
 * Builds a student's terminal report for one term and shows it in a Crystal Reports form. On load
 * the form fills the shared DataSet with terms, academic years and students. Changing the year
 * refills the term list, and changing the student shows the student's name. Generate checks the
 * inputs against those tables, finds the term id, then queries grades, per-subject scores, student
 * details, class totals, settings and remark criteria to fill the report's rows and parameters.
 * printTerminalReport runs the same build from arguments, with its own DataSet and no form state.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace School_Manager
{
    public partial class terminal_rpt : Form
    {
        /// <summary>
        /// Shared by the form's methods. Load fills "acadInfo", "AcadYrs" and "studInfo", and
        /// Generate adds "grades" and "overallScores". getTermId, getFullName, setTerms and the
        /// Generate check all read tables filled at Load, so Load has to run first.
        /// </summary>
        private DataSet dset = new DataSet();



        public terminal_rpt()
        {
            InitializeComponent();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds an English ordinal suffix for a rank. Zero or less gives "", 1–3 give "st", "nd",
        /// "rd", and 4–20 give "th", which covers 11, 12 and 13, so 12 gives "th".
        /// </summary>
        private static string get_position_suffix(int position)
        {

            if (position <= 0)
                return "";
            else if (position == 1)
                return "st";
            else if (position == 2)
                return "nd";
            else if (position == 3)
                return "rd";
            else if (position >= 4 && position <= 20)
                return "th";
            else
            {
                // Above 20 only the last digit picks the suffix: 21 gives "st", 23 gives "rd" and
                // 25 or 30 gives "th".
                int poss = position % 10;
                // poss is 1–9 here (0 is handled first), so the recursive call always lands in a
                // direct branch and goes at most one level deep.
                return poss == 0 ? "th" : (get_position_suffix(poss));
            }

        }


        /// <summary>
        /// Same build as Generate, but it takes the term id, student id, year and term name
        /// directly and does no input checks. It returns without showing anything when the student
        /// has no score rows. It has no try/catch, so exceptions reach the caller. Unlike Generate
        /// it turns blank marks into "0", and it reads the class total with double.Parse.
        /// </summary>
        public static void printTerminalReport( int termId, string studId, string acadYr, string termName)
        {
            dbase db = new dbase();
            DataSet dset = new DataSet();

            string grade_remark = "";
            string gpositionSuf = "";


            // The distinct grade names and remarks are loaded once, so each subject's grade can be
            // matched to its remark in memory.
            string query = "select distinct grade_name,grade_remark from grades";
            db.moveData(query, "grades", dset);


            // A null studId becomes an empty id, and single quotes are doubled to keep the literal
            // intact.
            query = "select subject,class_mark,exam_mark,total_score,grade,cls_position from terminal_report  where term_id='" + termId + "' and sid='" + (studId ?? "").Replace("'", "''") + "'";
            // Each result row comes back as one '~'-joined string: subject, class mark, exam mark,
            // total, grade, position, at indexes 0–5.
            ArrayList al = db.return_query_result2(query);
            // An empty result or a blank first row means no scores, so nothing is shown.
            if (al.Count <= 0 || al[0].ToString().Trim() == "")
                return;

            stud_acc_list_dset rpt = new stud_acc_list_dset();
            string[] record_data;
            foreach (String stri in al)
            {
                record_data= stri.Split('~');
                grade_remark = "";
                // Linear scan of the grades table. The first grade_name that matches wins, and no
                // match leaves the remark "".
                foreach (DataRow dr in dset.Tables["grades"].Rows)
                {
                    if(dr["grade_name"].ToString().Trim()==record_data[4].Trim())
                    {
                        grade_remark = dr["grade_remark"].ToString();
                        break;
                    }
                }
                // cls_position must hold an integer for int.Parse. For example, "2" gives the
                // suffix "nd".
                gpositionSuf = get_position_suffix(int.Parse(record_data[5]));
                // Blank class, exam or total marks are shown as "0".
                if (record_data[1].Trim() == "")
                    record_data[1] = "0";
                if (record_data[2].Trim() == "")
                    record_data[2] = "0";
                if (record_data[3].Trim() == "")
                    record_data[3] = "0";
                // Seven values in terminal_rep column order. The position gets its suffix, so "3"
                // becomes "3rd".
                object[] row_data = {record_data[0],record_data[1],record_data[2],record_data[3],record_data[4],
                                        record_data[5] + gpositionSuf,grade_remark};
                rpt.terminal_rep.Rows.Add(row_data);
            }


            terminal_rep_student_rep_frm terminalRep = new terminal_rep_student_rep_frm();
            // The report rows are bound before any parameters are set on the same report object.
            terminalRep.terminal_rep_stud1.SetDataSource(rpt);




            terminalRep.terminal_rep_stud1.SetParameterValue("academic_yr", acadYr);
            terminalRep.terminal_rep_stud1.SetParameterValue("term_name", termName);

            // The SQL joins surname with other names, and telephone with mobile, each with a
            // space, giving six '~'-separated fields.
            query = "select sid,surname+' '+onames,resident_addrs,parent_telephone+' '+parent_mobile,parent_email,class from student_cur where sid='" + (studId ?? "").Replace("'", "''") + "'";
            ArrayList al2 = db.return_query_result2(query);
            string studid = "";
            string stud_name = "";
            string parents_addrs = "";
            string guarantor_contact = "";
            string parents_email = "";
            string stud_class = "";
            // With no student row every field stays "", so the class queries below run with an
            // empty class name.
            if(al2.Count>0 && al2[0].ToString().Trim()!="")
            {
                record_data = al2[0].ToString().Split('~');
                studid = record_data[0];
                stud_name= record_data[1];
                parents_addrs= record_data[2];
                guarantor_contact= record_data[3];
                parents_email= record_data[4];
                stud_class=record_data[5];

            }


            terminalRep.terminal_rep_stud1.SetParameterValue("student_id", studid);
            terminalRep.terminal_rep_stud1.SetParameterValue("student_name", stud_name);
            terminalRep.terminal_rep_stud1.SetParameterValue("parents_address", parents_addrs);
            terminalRep.terminal_rep_stud1.SetParameterValue("parents_contact_numbers", guarantor_contact);
            terminalRep.terminal_rep_stud1.SetParameterValue("parents_emaill", parents_email);

            // One row per student in the class, ordered by total score descending, so the row
            // index plus one is the class rank. Equal totals still get different ranks, by row
            // order.
            query = "select sid,sum(total_score)  from terminal_report where term_id='" + termId + "' and class_name='"+stud_class.Replace("'","''")+"' group by sid order by sum(total_score) desc  ";
            db.moveData(query, "overallScores", dset);

            // subs_count counts the distinct subjects taken in the whole class for the term, not
            // just this student's.
            query = "select distinct subject from terminal_report where term_id='" + termId + "' and class_name='" + stud_class.Replace("'", "''") + "'";
            ArrayList overall_subs_al = db.return_query_result(query);
            int subs_count = overall_subs_al.Count;
            double stud_overall_score = 0;
            double stud_average_score = 0;
            int stud_position = 0;
            int no_in_class = 0;

            no_in_class = dset.Tables["overallScores"].Rows.Count;

            // stud_position is set before the match test. A match at index 1 stops with position 2
            // ("2nd"). An empty table leaves position 0, which prints as "0" with no suffix.
            for (int i = dset.Tables["overallScores"].Rows.Count - 1; i >= 0; i--)
            {
                stud_position = i + 1;
                if (dset.Tables["overallScores"].Rows[i][0].ToString().Trim() == studid.Trim())
                {
                    // A blank sum counts as 0.
                    if (dset.Tables["overallScores"].Rows[i][1].ToString().Trim() == "")
                        stud_overall_score = 0;
                    else
                        stud_overall_score = double.Parse(dset.Tables["overallScores"].Rows[i][1].ToString().Trim());
                    break;
                }
            }

            // Double division, so a zero subject count gives NaN or Infinity instead of throwing.
            // Example: a total of 240 over 4 class subjects gives 60.
            stud_average_score = stud_overall_score / subs_count;

            // This helper's rows are ','-joined: subject at index 0, total at index 1, highest
            // total first.
            query = "select subject,total_score from terminal_report where term_id='" + termId + "' and class_name='" + stud_class.Replace("'", "''") + "' and  sid='" + studid.Replace("'", "''") + "' order by total_score desc";
            ArrayList stud_scores_al = db.return_query_result(query);

            string promotedTo = "";
            string teachers_remark = "";
            string headteacher_remark = "";
            string conduct = "";
            string interest = "";

             // When the "student interest" setting is "1", the student's best-scoring subject
             // becomes the interest. Any other value leaves it "".
             query = "select setting_value from settings where setting_name='student interest'";
            ArrayList intrst_al= db.return_query_result(query);
            if (intrst_al.Count > 0 && intrst_al[0].ToString().Trim() != "")
            {
                if (intrst_al[0].ToString().Trim() == "1")
                {
                    if (stud_scores_al.Count > 0)
                        interest = stud_scores_al[0].ToString().Split(',')[0];
                }
            }

            // stud_score_av is the mean of the student's own subject totals, which is separate
            // from the overall average above. Unparseable totals add 0 but still count: 80, 70 and
            // a blank give 150/3 = 50.
            double stud_score_av = 0;
            double scor1 = 0;
            if (stud_scores_al.Count > 0)
            {
                foreach (string stuscoresi in stud_scores_al)
                    stud_score_av += double.TryParse(stuscoresi.Split(',')[1], out scor1)?double.Parse(stuscoresi.Split(',')[1]):0;

                stud_score_av = stud_score_av / stud_scores_al.Count;
            }

             // All three remarks use the student's own mean, each looked up under its own criteria
             // name.
             teachers_remark = getRemark("Class Teacher's Remark", stud_score_av, db);
             headteacher_remark = getRemark("Head Teacher's Remark", stud_score_av, db);
             conduct = getRemark("Conduct", stud_score_av, db);
             // termName decides whether this is the promotion term.
             promotedTo = getNextClass(stud_class, termName, db);



            terminalRep.terminal_rep_stud1.SetParameterValue("promoted_to", promotedTo);
            terminalRep.terminal_rep_stud1.SetParameterValue("teacher_remark", teachers_remark);
            terminalRep.terminal_rep_stud1.SetParameterValue("headteacher_remark", headteacher_remark);
            terminalRep.terminal_rep_stud1.SetParameterValue("conduct", conduct);
            terminalRep.terminal_rep_stud1.SetParameterValue("interest", interest);



            terminalRep.terminal_rep_stud1.SetParameterValue("class_name", stud_class);
            // Attendance is always passed as an empty string.
            terminalRep.terminal_rep_stud1.SetParameterValue("attendance", "");
            terminalRep.terminal_rep_stud1.SetParameterValue("overall_position", (stud_position.ToString() + get_position_suffix(stud_position)));
            terminalRep.terminal_rep_stud1.SetParameterValue("no_in_class", no_in_class);
            terminalRep.terminal_rep_stud1.SetParameterValue("overall_average_score", stud_average_score);




            
            // Shown non-modally, so this method returns while the report stays open.
            terminalRep.Show();



        }

        /// <summary>
        /// Generate handler. It checks the student id, year and term, then builds the same report
        /// as printTerminalReport using the form's fields and the shared DataSet. Each early exit
        /// and the catch reset the cursor. Here blank marks are shown as they are, and a blank
        /// class total parses to 0.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {


            try
            {

                this.Cursor = Cursors.WaitCursor;
                bool found=false;
                // Accepts the id only if its trimmed text matches a sid loaded at Load, so a typed
                // id is fine if it exists.
                foreach (DataRow dr in dset.Tables["studInfo"].Rows)
                {
                    if(dr["sid"].ToString().Trim()==student_id.Text.Trim())
                    {
                        found = true;
                        break;
                    }
                }
                if(found==false)
                {
                    dbase.msg("[Student ID] provided does not exist; correct it to proceed.", "Invalid Student ID", 2);
                    this.Cursor = Cursors.Arrow;
                    return;
                }


                if(acad_year.Text.Trim()=="")
                {
                    dbase.msg("Provide value for [Academic Year] to proceed.", "Empty Academic Year", 2);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                if (term_names.Text.Trim() == "")
                {
                    dbase.msg("Provide value for [Term Name] to proceed.", "Empty Term Name", 2);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // Year and term are known to be non-empty by this point. getTermId still returns 0
                // when the pair matches no row, and the score query then finds nothing.
                int term_id = getTermId();

                dbase db = new dbase();

                string grade_remark = "";
                string gpositionSuf = "";
                


                string query = "select distinct grade_name,grade_remark from grades";
                // Loaded into the form's DataSet, so the grades table is refreshed on every click.
                db.moveData(query, "grades", dset);
                

                 // Same score query as printTerminalReport, keyed by the trimmed, quote-escaped id
                 // in the box.
                 query = "select subject,class_mark,exam_mark,total_score,grade,cls_position from terminal_report  where term_id='" +term_id + "' and sid='"+student_id.Text.Trim().Replace("'", "''")+"'";
                ArrayList al = db.return_query_result2(query);
                if (al.Count <= 0 || al[0].ToString().Trim() == "")
                {
                    dbase.msg("No terminal scores exist for the information provided.", "Invalid Information", 2);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                stud_acc_list_dset rpt = new stud_acc_list_dset();
                string[] record_data;
                foreach (String stri in al)
                {
                    record_data= stri.Split('~');
                    grade_remark = "";
                    foreach (DataRow dr in dset.Tables["grades"].Rows)
                    {
                        if(dr["grade_name"].ToString().Trim()==record_data[4].Trim())
                        {
                            grade_remark = dr["grade_remark"].ToString();
                            break;
                        }
                    }
                    // Same int.Parse requirement on cls_position as in printTerminalReport.
                    gpositionSuf = get_position_suffix(int.Parse(record_data[5]));
                    object[] row_data = {record_data[0],record_data[1],record_data[2],record_data[3],record_data[4],
                                            record_data[5] + gpositionSuf,grade_remark};
                    rpt.terminal_rep.Rows.Add(row_data);
                }


                terminal_rep_student_rep_frm terminalRep = new terminal_rep_student_rep_frm();
                terminalRep.terminal_rep_stud1.SetDataSource(rpt);




                terminalRep.terminal_rep_stud1.SetParameterValue("academic_yr", acad_year.Text);
                terminalRep.terminal_rep_stud1.SetParameterValue("term_name", term_names.Text);

                query = "select sid,surname+' '+onames,resident_addrs,parent_telephone+' '+parent_mobile,parent_email,class from student_cur where sid='" + student_id.Text.Trim().Replace("'", "''") + "'";
                ArrayList al2 = db.return_query_result2(query);
                string studid = "";
                string stud_name = "";
                string parents_addrs = "";
                string guarantor_contact = "";
                string parents_email = "";
                string stud_class = "";
                if(al2.Count>0 && al2[0].ToString().Trim()!="")
                {
                    record_data = al2[0].ToString().Split('~');
                    studid = record_data[0];
                    stud_name= record_data[1];
                    parents_addrs= record_data[2];
                    guarantor_contact= record_data[3];
                    parents_email= record_data[4];
                    stud_class=record_data[5];

                }


                query = "select distinct subject from terminal_report where term_id='" + term_id + "' and class_name='" + stud_class.Replace("'", "''") + "'";
                ArrayList overall_subs_al = db.return_query_result(query);
                int subs_count = overall_subs_al.Count;
                double stud_overall_score = 0;
                double stud_average_score = 0;
                 query = "select sid,sum(total_score)  from terminal_report where term_id='" + term_id + "' and class_name='" + stud_class.Replace("'", "''") + "' group by sid order by sum(total_score) desc  ";
                // Class totals ranked highest first, stored in the shared DataSet.
                db.moveData(query, "overallScores", dset);
                int stud_position=0;
                int no_in_class= 0;

                no_in_class = dset.Tables["overallScores"].Rows.Count;

                for(int i=dset.Tables["overallScores"].Rows.Count-1; i>=0;i--)
                {
                    stud_position= i + 1;
                    if (dset.Tables["overallScores"].Rows[i][0].ToString().Trim() == studid.Trim())
                    {
                        // TryParse leaves 0 when the sum is blank or not numeric.
                        double.TryParse(dset.Tables["overallScores"].Rows[i][1].ToString().Trim(), out stud_overall_score);
                        break;
                    }
                }

                stud_average_score = stud_overall_score / subs_count;

                    // The student's subjects, highest total first, in ','-joined rows.
                    query = "select subject,total_score from terminal_report where term_id='" + term_id + "' and class_name='" + stud_class.Replace("'", "''") + "' and  sid='" + studid.Replace("'", "''") + "' order by total_score desc";
                    ArrayList stud_scores_al = db.return_query_result(query);

                    string promotedTo="";
                    string teachers_remark = "";
                    string headteacher_remark = "";
                    string conduct = "";
                    string interest = "";

                    query = "select setting_value from settings where setting_name='student interest'";
                    ArrayList intrst_al = db.return_query_result(query);
                    if (intrst_al.Count > 0 && intrst_al[0].ToString().Trim() != "")
                    {
                        if (intrst_al[0].ToString().Trim() == "1")
                        {
                            if (stud_scores_al.Count > 0)
                                interest = stud_scores_al[0].ToString().Split(',')[0];
                        }
                    }

                double stud_score_av = 0;
                double scor1 = 0;
                if (stud_scores_al.Count > 0)
                {
                    foreach (string stuscoresi in stud_scores_al)
                        stud_score_av += double.TryParse(stuscoresi.Split(',')[1], out scor1) ? scor1 : 0;

                    stud_score_av = stud_score_av / stud_scores_al.Count;
                }

                     teachers_remark = getRemark("Class Teacher's Remark", stud_score_av, db);
                     headteacher_remark = getRemark("Head Teacher's Remark", stud_score_av, db);
                     conduct = getRemark("Conduct", stud_score_av, db);
                     // The term combo's text is compared with the "promotion term" setting.
                     promotedTo = getNextClass(stud_class, term_names.Text, db);



                terminalRep.terminal_rep_stud1.SetParameterValue("promoted_to", promotedTo);
                terminalRep.terminal_rep_stud1.SetParameterValue("teacher_remark", teachers_remark );
                terminalRep.terminal_rep_stud1.SetParameterValue("headteacher_remark", headteacher_remark);
                terminalRep.terminal_rep_stud1.SetParameterValue("conduct", conduct);
                terminalRep.terminal_rep_stud1.SetParameterValue("interest", interest );


                terminalRep.terminal_rep_stud1.SetParameterValue("student_id", studid);
                terminalRep.terminal_rep_stud1.SetParameterValue("student_name", stud_name);
                terminalRep.terminal_rep_stud1.SetParameterValue("parents_address", parents_addrs);
                terminalRep.terminal_rep_stud1.SetParameterValue("parents_contact_numbers", guarantor_contact);
                terminalRep.terminal_rep_stud1.SetParameterValue("parents_emaill", parents_email);
                terminalRep.terminal_rep_stud1.SetParameterValue("class_name", stud_class);
                terminalRep.terminal_rep_stud1.SetParameterValue("attendance", "");
                terminalRep.terminal_rep_stud1.SetParameterValue("overall_position", (stud_position.ToString() + get_position_suffix(stud_position)));
                terminalRep.terminal_rep_stud1.SetParameterValue("no_in_class",no_in_class);
                terminalRep.terminal_rep_stud1.SetParameterValue("overall_average_score", stud_average_score);




   


                terminalRep.Show();


                // Only reached when the report was shown.
                this.Cursor = Cursors.Arrow;

            }
            catch (Exception)
            {
                // Any failure, parse errors included, ends with this general message.
                dbase.msg("System could not display report for student for the term specified.", "Expected Error", 0);
                this.Cursor = Cursors.Arrow;

            }


        }

        /// <summary>
        /// Returns the remark for the highest mark_above threshold the average reaches. Each
        /// criteria row is ','-joined as threshold, remark. With thresholds 80, 60 and 40, an
        /// average of 65 gets the 60 remark. It returns "" when no threshold is reached or an error
        /// is caught and shown.
        /// </summary>
        private static string getRemark(string remark_for, double stud_average,dbase db)
        {
            string remark = "";
            try
            {
                
                string query = "select mark_above,remark from tr_criteria where criteria='"+remark_for.Replace("'","''")+"' order by mark_above desc";
                ArrayList criteria_rows = db.return_query_result(query);
                string[] fields;
                foreach (string row in criteria_rows)
                {

                    // mark_above must parse as a double. Otherwise double.Parse throws and the
                    // catch leaves the remark "".
                    fields = row.Split(',');
                    // Rows come highest mark_above first, so the highest threshold the average
                    // reaches wins.
                    if (stud_average>=double.Parse(fields[0]))
                    {
                        remark = fields[1];
                        break;
                    }
                }

            }
            catch(Exception ex) 
                {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                
            }
            

            return remark;
        }

        /// <summary>
        /// Gives the class shown as "promoted to". Outside the "promotion term" set in settings, or
        /// after a caught error, the current class comes back unchanged. In the promotion term it
        /// returns the class with the smallest class_order above the current one, or "" if there is
        /// none.
        /// </summary>
        private static string getNextClass(string currentClass,string term, dbase db)
        {
            string nextClass = currentClass;
            try
            {
                string query = "select setting_value from settings where setting_name='promotion term'";
                ArrayList al = db.return_query_result(query);
                if (al.Count > 0 && al[0].ToString().Trim() != "")
                {
                    if (al[0].ToString().Trim() == term.Trim())
                    {
                         // class_order must parse as an integer. A missing class leaves pos at 0.
                         query = "select class_order from class where class_name='" + currentClass.Replace("'", "''") + "'";
                         al = db.return_query_result(query);
                        int pos = 0;
                        if (al.Count > 0 && al[0].ToString().Trim() != "")
                            pos = int.Parse(al[0].ToString());
                        
                        // A class with no order (0) gets no promotion target.
                        if (pos == 0)
                            return "" ;

                        // pos is an int, so it is placed into the SQL as a number. With orders 3
                        // (current), 5 and 4, the subquery picks 4.
                        query = "select class_name from class where class_order = (select min(class_order) from class where class_order>" + pos.ToString() + ")";
                        al = db.return_query_result(query);
                        if (al.Count > 0 && al[0].ToString().Trim() != "")
                            return al[0].ToString();
                        else
                            return "";

                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }


            return nextClass;
        }

       /// <summary>
       /// Looks up the "fullname" alias loaded at Load. An id not in the list gives "".
       /// </summary>
       private string getFullName(string sid)
        {
            string fullname = "";
                foreach (DataRow dr in dset.Tables["studInfo"].Rows)
                {
                    if(dr["sid"].ToString().Trim()==sid.Trim())
                    {
                        return dr["fullname"].ToString();
                    }
                }
            return fullname;
        }

        /// <summary>
        /// Returns the first acadInfo term_id whose trimmed term name and academic year both match
        /// the combos, or 0 if none does.
        /// </summary>
        private int getTermId()
        {
            int term_id = 0;
            foreach (DataRow dr in dset.Tables["acadInfo"].Rows)
            {
                if (term_names.Text.Trim() == dr["term_name"].ToString().Trim() && acad_year.Text.Trim()==dr["acad_year"].ToString().Trim())
                    return int.Parse(dr["term_id"].ToString());
            }
            return term_id;
        }

        /// <summary>
        /// Rebuilds the term list with only the given year's terms, in acadInfo row order.
        /// </summary>
        private void setTerms(string acadyr)
        {
            term_names.Items.Clear();
            foreach (DataRow dr in dset.Tables["acadInfo"].Rows)
            {
                if (acadyr.Trim()==dr["acad_year"].ToString().Trim())
                   term_names.Items.Add(dr["term_name"].ToString());
            }
        }

        /// <summary>
        /// The order here matters. acadInfo is loaded before binding the year combo, and studInfo
        /// before binding the student combo, because binding may fire the SelectedIndexChanged
        /// handlers that read those tables.
        /// </summary>
        private void terminal_rpt_Load(object sender, EventArgs e)
        {
            try
            {

                dbase db = new dbase();

                string query = "select acad_year,term_name,term_id from term_info order by acad_year";
                db.moveData(query, "acadInfo", dset);

                query = "select distinct acad_year from term_info";
                db.moveData(query, "AcadYrs", dset);
                acad_year.DataSource = dset.Tables["AcadYrs"].DefaultView;
                acad_year.ValueMember = "acad_year";
                acad_year.DisplayMember = "acad_year";
                // Mono raises SelectedIndexChanged before DisplayMember is set, so the first
                // year's terms are listed here.
                setTerms(acad_year.Text);


                // The "fullname" alias is the column getFullName reads.
                query = "select sid,surname+' '+onames as fullname from student_cur order by sid";
                db.moveData(query, "studInfo", dset);
                student_id.DataSource = dset.Tables["studInfo"].DefaultView;
                student_id.ValueMember = "sid";
                student_id.DisplayMember = "sid";

             
            }
            catch (Exception ee)
            {
                // Errors are shown, and the form stays open with whatever was bound before the
                // failure.
                dbase.msg(ee.Message, "", 0);
            }
        }

        /// <summary>
        /// Picking another year refills the term list from acadInfo.
        /// </summary>
        private void acad_year_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                setTerms(acad_year.Text);
            }
            catch (Exception ee)
            {
                dbase.msg(ee.Message, "", 0);
            }
        }

        /// <summary>
        /// Shows the name for the chosen id, or clears the box when the id is not in studInfo.
        /// </summary>
        private void student_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            student_name_tbx.Text = getFullName(student_id.Text);
        }
    }
}

using System.Windows.Forms;

namespace School_Manager
{
    // Temporary: bare screens that main opens, each replaced by its own file as it is written.

    // Administration: name lists and their renames

    public class academ_year : Form { }
    public class add_course : Form { }
    public class add_jobtitle : Form { }
    public class add_subject : Form { }
    public class fee_setup : Form { }
    public class add_term : Form { }
    public class edit_academic_year : Form { }
    public class edit_class_name : Form { }
    public class edit_course_name : Form { }
    public class edit_jobtitle : Form { }
    public class edit_subject : Form { }
    public class edit_term_name : Form { }
    public class edit_fee_name : Form { }


    // Administration: terms, grades, school, users, staff and teachers



    // Students, scores, search and help

    public class new_student : Form { }
    public class edit_student : Form { public edit_student(string mode) { } }
    public class student_register : Form { }
    public class promote_class : Form { }
    public class class_scores : Form { }
    public class Process_Term_Data_Form : Form { }
    public class student_search : Form { }
    public class staff_search : Form { }
    public class academic_search : Form { }
    public class app_help : Form { }


    // Accounts

    public class fee_class : Form { }
    public class edit_fee_class : Form { }
    public class term_fee_setup : Form { }
    public class edit_term_fees : Form { }
    public class debit_form : Form { }
    public class fee_payment : Form { }
    public class edit_fee_payments : Form { }


    // Reports

    public class select_class_form : Form { }
    public class select_class_form2 : Form { }
    public class select_class_form3 : Form { }
    public class past_students_list_rpt : Form { }
    public class student_statement_rpt : Form { }
    public class studentBillMN : Form { }
    public class academic_rpt : Form { }
    public class all_terminal_rpt : Form { }
    public class class_rpt : Form { }

}

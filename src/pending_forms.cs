using System.Windows.Forms;

namespace School_Manager
{
    // Temporary: bare screens that main opens, each replaced by its own file as it is written.

    // Administration: name lists and their renames



    // Administration: terms, grades, school, users, staff and teachers

    public class start_term : Form { }
    public class edit_term_start : Form { }
    public class grade_setup : Form { }
    public class edit_grade : Form { }
    public class add_schoo_info : Form { }
    public class edit_school_info : Form { }
    public class add_user : Form { }
    public class edit_user : Form { }
    public class edit_user_details : Form { }
    public class add_staff : Form { }
    public class edit_staff : Form { }
    public class teach_cls : Form { }
    public class edit_teach_cls : Form { }
    public class teacher_subject : Form { }


    // Students, scores, search and help



    // Accounts



    // Reports


}

using System.Windows.Forms;

namespace School_Manager
{
    // Temporary: bare screens that main opens, each replaced by its own file as it is written.

    // Administration: name lists and their renames



    // Administration: terms, grades, school, users, staff and teachers



    // Students, scores, search and help



    // Accounts



    // Reports


}

/*
 * Shows a blank user rights window with no controls or handlers.
 */
using System.Windows.Forms;

namespace School_Manager
{
    public partial class set_user_rights_frm : Form
    {
        public set_user_rights_frm()
        {
            InitializeComponent();
        }
    }
}

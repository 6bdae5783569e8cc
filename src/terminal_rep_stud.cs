using CrystalDecisions.CrystalReports.Engine;

namespace School_Manager
{
    /// <summary>
    /// A student's terminal report: rows from stud_acc_list_dset.terminal_rep and the student,
    /// term and remark parameters set by terminal_rpt.
    /// </summary>
    public class terminal_rep_stud : ReportClass
    {
    }
}

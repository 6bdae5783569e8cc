using System.Data;

namespace School_Manager
{
    /// <summary>
    /// Data source of the student terminal report: one terminal_rep row per subject.
    /// </summary>
    public class stud_acc_list_dset : DataSet
    {
        public DataTable terminal_rep;

        public stud_acc_list_dset()
        {
            DataSetName = "stud_acc_list_dset";
            terminal_rep = Tables.Add("terminal_rep");
            foreach (string column in new string[] { "subject", "class_mark", "exam_mark", "total_score", "grade", "position", "remark" })
                terminal_rep.Columns.Add(column);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace School_Manager
{
    /// <summary>
    /// Shared by the administration screens: one labelled row per input, and the empty-field check.
    /// </summary>
    public static class form_rows
    {
        // labels[i] beside inputs[i], one row each, then the action and Cancel buttons.
        public static void layout(Form frm, string[] labels, Control[] inputs, Button action, Button cancel)
        {
            for (int i = 0; i < inputs.Length; i++)
            {
                frm.Controls.Add(new Label { AutoSize = true, Location = new Point(20, 23 + 35 * i), Text = labels[i] });
                inputs[i].Location = new Point(170, 20 + 35 * i);
                inputs[i].Size = new Size(250, 24);
                frm.Controls.Add(inputs[i]);
            }
            action.Location = new Point(170, 25 + 35 * inputs.Length);
            cancel.Location = new Point(320, 25 + 35 * inputs.Length);
            action.Size = cancel.Size = new Size(100, 28);
            frm.Controls.Add(action);
            frm.Controls.Add(cancel);
            frm.ClientSize = new Size(450, 70 + 35 * inputs.Length);
        }

        // True (after the warning) when the input is empty.
        public static bool empty(Control input, string field)
        {
            if (input.Text.Trim() != "")
                return false;
            dbase.msg("Provide value for [" + field + "] to proceed.", "Empty Field", 2);
            return true;
        }
    }
}

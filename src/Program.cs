/*
 * Starts the app with visual styles and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace School_Manager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new main());
        }
    }
}

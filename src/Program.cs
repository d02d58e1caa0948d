/*
 * Starts on a single-threaded apartment thread with visual styles and runs the E22 form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RF_Setting_E22_
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new E22());
        }
    }
}

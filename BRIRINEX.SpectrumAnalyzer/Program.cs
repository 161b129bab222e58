/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs MainForm's
 * message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace BRIRINEX.SpectrumAnalyzer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

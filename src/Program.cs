/*
 * Starts the WinForms application with visual styles on and frmMain as the main form. An exception
 * thrown out of Application.Run is shown in an error box, after which Main returns and the program
 * ends.
 */
using System;
using System.Windows.Forms;

namespace jalbeRix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new frmMain());
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

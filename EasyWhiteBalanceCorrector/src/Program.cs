using System;
using System.Windows.Forms;
using EasyWhiteBalanceCorrector.Forms;

namespace EasyWhiteBalanceCorrector
{
    static class Program
    {
        /// <summary>
        /// Opens the main window with the image files named on the command line.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}

/*
 * Starts the Windows Forms application on a single-threaded apartment and runs FormMain until that
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace MMSCONFIG
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}

/*
 * Starts the program: turns on visual styles, selects the default text rendering, then runs the
 * message loop on FormGDI until it closes.
 */
using System;
using System.Windows.Forms;

namespace GDITest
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
            Application.Run(new FormGDI());
        }
    }
}

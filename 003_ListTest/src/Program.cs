/*
 * Runs the Windows Forms message loop with FormList as its main window.
 */
using System;
using System.Windows.Forms;

namespace ListTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormList());
        }
    }
}

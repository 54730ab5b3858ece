/*
 * Starts the Windows Forms app on an STA thread with visual styles enabled, showing frmMain as its
 * main window.
 */
using System;
using System.Windows.Forms;

namespace GarneLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

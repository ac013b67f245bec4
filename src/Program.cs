/*
 * Starts the Windows Forms message loop with Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace H2OWin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

/*
 * Starts the message loop with a MainForm as the application's window.
 */
using System;
using System.Windows.Forms;

namespace Neoforce_GUI_Builder
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

/*
 * Starts the message loop with FormRTU as the main window; closing that window ends the
 * application.
 */
using System;
using System.Windows.Forms;

namespace appRTU
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormRTU());
        }
    }
}

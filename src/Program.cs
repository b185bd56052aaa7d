/*
 * Starts the sharing server, stops it when the main window raises SanderlingClosing, and runs the
 * main form on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Sanderling {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SharingServer.Start();
            SanderlingUI.SanderlingClosing += SharingServer.Stop;
            Application.Run(new SanderlingUI());
        }
    }
}

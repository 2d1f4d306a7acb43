using System;
using System.Windows.Forms;

namespace PRIRETIA
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's WCF client finishes its calls through the current synchronization context,
            // so the WinForms one would block the UI thread that waits for the reply.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Visual styles must be enabled before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

    }
}

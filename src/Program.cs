using System;
using System.Windows.Forms;

namespace GTASA_SaveGame_ENEX_Updater
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 mainForm = new Form1();
            try
            {
                Application.Run(mainForm);
            }
            catch (ObjectDisposedException)
            {
                // Form1 disposes itself in Form1_Load when the first run is cancelled, and Mono's
                // Run then fails to show it. The program ends either way.
                if (!mainForm.IsDisposed) throw;
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace Fix33
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // No UI SynchronizationContext: Mono's WCF client may post the end of a call to it while
            // the call blocks the UI thread, and then the call never returns.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new Main());
        }
    }
}

using System;
using System.Threading;
using System.Windows.Forms;
using TelroTor.Properties;

namespace TelroTor
{
    // skeleton: the application-state helper completes this
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += ErrorHandlerForm.Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += ErrorHandlerForm.CurrentDomain_UnhandledException;
            if (Settings.Default.Options == null)
            {
                Settings.Default.Options = new SavedOptions();
            }
            var state = new State();
            state.MainForm = new MainForm(state);
            Application.Run(state.MainForm);
            Settings.Default.Save();
        }
    }
}

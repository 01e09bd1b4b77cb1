/*
 * Installs the error handlers before any window exists, then runs the main window on this thread
 * until it closes. Afterwards it records the window's last location, size and state and saves the
 * settings, which also saves the preferences that State shares with them.
 */
using System;
using System.Windows.Forms;
using TelroTor.Properties;

namespace TelroTor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += ErrorHandlerForm.Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += ErrorHandlerForm.CurrentDomain_UnhandledException;
            // State's constructor reads Preferences from Options, so Options must exist before
            // State is built.
            if (Settings.Default.Options == null)
            {
                Settings.Default.Options = new SavedOptions();
            }
            var state = new State();
            state.MainForm = new MainForm(state);
            Application.Run(state.MainForm);

            // MainForm_Load places the window where it was left.
            var windowInfo = Settings.Default.Options.MainWindowInfo;
            windowInfo.Location = state.MainForm.Location;
            windowInfo.WindowSize = state.MainForm.Size;
            windowInfo.WindowState = state.MainForm.WindowState;
            Settings.Default.Save();
        }
    }
}

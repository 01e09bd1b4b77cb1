using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelroTor.Tests
{
    /// <summary>
    /// Driving the program's windows from a test: answering a modal dialog, finding a designer
    /// control, waiting while the window messages are handled.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Answers the next dialog of type T once it shows: the timer ticks inside its modal loop.
        /// </summary>
        public static void WhenShown<T>(Action<T> answer) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        public static void WaitUntil(Func<bool> condition)
        {
            var waited = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(waited.Elapsed.TotalSeconds < 10, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}

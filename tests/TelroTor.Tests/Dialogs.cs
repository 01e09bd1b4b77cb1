using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelroTor.Tests
{
    /// <summary>
    /// Driving the program's windows from a test: answering a modal dialog, closing message boxes,
    /// finding a designer control, waiting while the window messages are handled.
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

        /// <summary>
        /// Closes the message boxes the program shows, keeping their texts.
        /// </summary>
        public static System.Windows.Forms.Timer CloseMessageBoxes(List<string> texts)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Mono's message box draws its text itself and keeps it in a field.
                    texts.Add(string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    box.Close();
                }
            };
            timer.Start();
            return timer;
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

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelroTor.Util;

namespace TelroTor
{
    /// <summary>
    /// Lists each command sent to the device and the answer received, as hex bytes. The logger
    /// hands the events over from its timer thread.
    /// </summary>
    public partial class LogUsbCommandsForm : Form
    {
        /// <summary>
        /// Only the latest exchanges are kept: a polling device makes hundreds a second, and a
        /// longer list slows each addition until the UI thread does nothing else.
        /// </summary>
        private const int MaxLines = 1000;

        private UsbCommandLogger logger;
        private readonly List<string> pendingLines = new List<string>();

        public LogUsbCommandsForm(UsbCommandLogger logger)
        {
            this.logger = logger;
            InitializeComponent();
        }

        /// <summary>
        /// Called from the logger's timer thread, once per exchange. The lines are collected and
        /// added on the UI thread in one go, so a fast polling device does not flood the UI
        /// thread with one call per exchange.
        /// </summary>
        public void ShowUsbEvent(UsbManager.UsbEventArgs e)
        {
            lock (pendingLines)
            {
                pendingLines.Add(ByteUtil.BytesToHexString(e.Sent) + "  ->  " + ByteUtil.BytesToHexString(e.Received));
                // An earlier line has already asked the UI thread to add the collected ones.
                if (pendingLines.Count > 1)
                {
                    return;
                }
            }
            try
            {
                BeginInvoke(new Action(AddPendingLines));
            }
            catch (InvalidOperationException)
            {
                // The form has been closed: the lines are dropped.
            }
        }

        private void AddPendingLines()
        {
            string[] lines;
            lock (pendingLines)
            {
                lines = pendingLines.ToArray();
                pendingLines.Clear();
            }
            CommandListBox.BeginUpdate();
            CommandListBox.Items.AddRange(lines);
            while (CommandListBox.Items.Count > MaxLines)
            {
                CommandListBox.Items.RemoveAt(0);
            }
            CommandListBox.EndUpdate();
            CommandListBox.TopIndex = CommandListBox.Items.Count - 1;
        }

        private void LogUsbCommandsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.OnCloseForm();
        }
    }
}

using System;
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
        private UsbCommandLogger logger;

        public LogUsbCommandsForm(UsbCommandLogger logger)
        {
            this.logger = logger;
            InitializeComponent();
        }

        public void ShowUsbEvent(UsbManager.UsbEventArgs e)
        {
            if (InvokeRequired)
            {
                // Called from the logger's timer thread: the list is changed on the UI thread.
                // Once the form is closed, the remaining events are dropped.
                try
                {
                    Invoke(new Action<UsbManager.UsbEventArgs>(ShowUsbEvent), e);
                }
                catch (Exception ex) when (ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                }
                return;
            }
            CommandListBox.Items.Add(ByteUtil.BytesToHexString(e.Sent) + "  ->  " + ByteUtil.BytesToHexString(e.Received));
            CommandListBox.TopIndex = CommandListBox.Items.Count - 1;
        }

        private void LogUsbCommandsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.OnCloseForm();
        }
    }
}

using System;
using System.Windows.Forms;

namespace TelroTor
{
    // skeleton: the dialogs helper implements this
    public class LogUsbCommandsForm : Form
    {
        public LogUsbCommandsForm(UsbCommandLogger logger) { }

        public void ShowUsbEvent(UsbManager.UsbEventArgs e) { throw new NotImplementedException(); }
    }
}

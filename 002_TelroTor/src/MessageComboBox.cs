using System;
using System.Windows.Forms;

namespace TelroTor
{
    // skeleton: the firmware-update helper implements this
    public class MessageComboBox : Form
    {
        public static string ShowDialog(string text, string[] items, string caption) { throw new NotImplementedException(); }
    }
}

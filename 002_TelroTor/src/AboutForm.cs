using System;
using System.Windows.Forms;

namespace TelroTor
{
    public class AboutForm : Form
    {
    }
}

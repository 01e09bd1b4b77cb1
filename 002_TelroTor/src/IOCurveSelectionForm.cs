using System;
using System.Windows.Forms;

namespace TelroTor
{
    public class IOCurveSelectionForm : Form
    {
    }
}

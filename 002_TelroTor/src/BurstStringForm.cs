using System;
using System.Windows.Forms;

namespace TelroTor
{
    // skeleton: the dialogs helper implements this
    public class BurstStringForm : Form
    {
        public BurstStringForm(State state, Device device) { }
    }
}

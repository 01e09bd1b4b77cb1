using System;
using System.Windows.Forms;

namespace TelroTor
{
    // skeleton: the dialogs helper implements this
    public class MeasurementForm : Form
    {
        public MeasurementForm(State state, decimal memCountPerDataPoint) { }
    }
}

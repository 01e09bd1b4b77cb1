using System;
using System.Windows.Forms;

namespace TelroTor
{
    // skeleton: the parameters helper implements this
    public class AnalogOutputControl : UserControl
    {
        public AnalogOutput Analog { get; set; }
        public DeviceInfo DeviceInfo { get; set; }
        public event EventHandler ValueChanged;

        internal void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit, Source source) { throw new NotImplementedException(); }
        internal void Fill(Output output, bool fahrenheit) { throw new NotImplementedException(); }
        internal void Apply(UsbManager usbManager, Output output, bool fahrenheit) { ValueChanged?.Invoke(this, EventArgs.Empty); throw new NotImplementedException(); }
    }
}

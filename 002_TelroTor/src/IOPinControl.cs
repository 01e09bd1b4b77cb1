using System;
using System.Windows.Forms;

namespace TelroTor
{
    // skeleton: the parameters helper implements this
    public class IOPinControl : UserControl
    {
        public IOPin IOPin { get; set; }
        public int IOPinNumber { get; set; }
        public event EventHandler ValueChanged;

        internal void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit, Source source) { throw new NotImplementedException(); }
        internal void Fill(IOPin ioPin, bool fahrenheit) { throw new NotImplementedException(); }
        internal void Apply(UsbManager usbManager, IOPin ioPin, bool fahrenheit) { ValueChanged?.Invoke(this, EventArgs.Empty); throw new NotImplementedException(); }
    }
}

using System;

namespace TelroTor
{
    // skeleton: the application-state helper implements this
    public class State
    {
        public Preferences Preferences { get; set; }
        public DeviceManager DeviceManager { get; set; }
        public MainForm MainForm { get; set; }

        public void ShowError(Exception e) { throw new NotImplementedException(); }
        public void ShowFloatingTemperatureWindow(Device device, SeriesDescriptor seriesDescriptor) { throw new NotImplementedException(); }
        public void HandleDeviceGotDisconnected(Device device) { throw new NotImplementedException(); }
        public void Restore() { throw new NotImplementedException(); }
    }
}

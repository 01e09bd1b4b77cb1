using System;
using System.Collections.Generic;

namespace TelroTor
{
    // skeleton: the application-state helper implements this
    public class DeviceManager
    {
        public List<Device> ConnectedDevices { get; set; } = new List<Device>();
        public Device SelectedDevice { get; set; }
        public bool HasDeviceSelected { get { return SelectedDevice != null; } }
        public bool HasDevicesConnected { get { return ConnectedDevices.Count > 0; } }

        public Dictionary<string, Device> GetDevices(bool refresh) { throw new NotImplementedException(); }
        public void AddConnectedDevice(Device device) { throw new NotImplementedException(); }
        public void ClearConnectedDevices() { throw new NotImplementedException(); }
        public void LoadConfigurationForConnectedDevices() { throw new NotImplementedException(); }
        public void StopAllDevices() { throw new NotImplementedException(); }
        public void Disconnect() { throw new NotImplementedException(); }
        public void SetFahrenheit(bool fahrenheit) { throw new NotImplementedException(); }
        public void SetCommunicationMode(CommunicationMode mode) { throw new NotImplementedException(); }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace TelroTor
{
    /// <summary>
    /// Finds the sensors on the serial ports and keeps the ones the user connected.
    /// </summary>
    public class DeviceManager
    {
        private State state;

        public DeviceManager(State state)
        {
            this.state = state;
        }

        public List<Device> ConnectedDevices { get; set; } = new List<Device>();
        public Device SelectedDevice { get; set; }
        public bool HasDeviceSelected { get { return SelectedDevice != null; } }
        public bool HasDevicesConnected { get { return ConnectedDevices.Count > 0; } }

        /// <summary>
        /// Asks every serial port for a sensor, keyed by port. A port whose device is connected
        /// gives that device without being asked again; a sensor found on another port is
        /// identified and its port closed until it is connected.
        /// </summary>
        public Dictionary<string, Device> GetDevices(bool refresh)
        {
            var devices = new Dictionary<string, Device>();
            foreach (string portName in SerialPort.GetPortNames())
            {
                Device connected = ConnectedDevices.Find(d => d.PortName == portName);
                if (connected != null)
                {
                    devices[portName] = connected;
                    continue;
                }
                var usbManager = new UsbManager(portName);
                try
                {
                    var deviceInfo = new DeviceInfo();
                    if (usbManager.Open() && deviceInfo.Load(usbManager) && deviceInfo.DeviceType == DeviceType.CTRatio)
                    {
                        devices[portName] = new RatioDevice(usbManager, deviceInfo, state, GetDeviceOptions());
                    }
                }
                catch (IOException)
                {
                    // not a sensor
                }
                usbManager.Close();
            }
            return devices;
        }

        /// <summary>
        /// Every device uses the first saved device options entry (Device replaces that entry).
        /// </summary>
        private DeviceOptions GetDeviceOptions()
        {
            var deviceOptionsList = state.Preferences.DeviceOptionsList;
            if (deviceOptionsList.Count == 0)
            {
                deviceOptionsList.Add(new DeviceOptions());
            }
            return deviceOptionsList[0];
        }

        public void AddConnectedDevice(Device device)
        {
            ConnectedDevices.Add(device);
            device.OpenPort();
        }

        public void ClearConnectedDevices()
        {
            ConnectedDevices.Clear();
        }

        public void LoadConfigurationForConnectedDevices()
        {
            foreach (var device in ConnectedDevices)
            {
                device.LoadConfiguration();
            }
        }

        public void StopAllDevices()
        {
            foreach (var device in ConnectedDevices)
            {
                device.StopReading();
            }
        }

        /// <summary>
        /// Stops and closes every connected device and forgets them.
        /// </summary>
        public void Disconnect()
        {
            StopAllDevices();
            foreach (var device in ConnectedDevices)
            {
                device.Disconnect();
            }
            ClearConnectedDevices();
            SelectedDevice = null;
        }

        public void SetFahrenheit(bool fahrenheit)
        {
            foreach (var device in ConnectedDevices)
            {
                device.SetFahrenheit(fahrenheit);
            }
        }

        public void SetCommunicationMode(CommunicationMode mode)
        {
            foreach (var device in ConnectedDevices)
            {
                device.SetCommunicationMode(mode);
            }
        }
    }
}

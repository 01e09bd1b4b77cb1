using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelroTor.Properties;

namespace TelroTor
{
    /// <summary>
    /// What the forms share: the saved preferences, the devices and the main window. Devices call
    /// ShowError and HandleDeviceGotDisconnected from their reading threads, so both hand their
    /// work to the main window's thread.
    /// </summary>
    public class State
    {
        private Dictionary<string, FloatingTemperatureForm> floatingTemperatureForms = new Dictionary<string, FloatingTemperatureForm>();

        public State()
        {
            Preferences = Settings.Default.Options.Preferences;
            DeviceManager = new DeviceManager(this);
        }

        /// <summary>
        /// The same object as Settings.Default.Options.Preferences, so it is saved with them.
        /// </summary>
        public Preferences Preferences { get; set; }

        public DeviceManager DeviceManager { get; set; }
        public MainForm MainForm { get; set; }

        public void ShowError(Exception e)
        {
            if (MainForm != null && MainForm.InvokeRequired)
            {
                MainForm.BeginInvoke((Action)(() => ShowError(e)));
                return;
            }
            MessageBox.Show(e.Message);
        }

        /// <summary>
        /// Opens the floating window of a series once; while it is open, further calls leave it as
        /// it is.
        /// </summary>
        public void ShowFloatingTemperatureWindow(Device device, SeriesDescriptor seriesDescriptor)
        {
            FloatingTemperatureForm form;
            if (floatingTemperatureForms.TryGetValue(seriesDescriptor.FullName, out form) && !form.IsDisposed)
            {
                return;
            }
            form = new FloatingTemperatureForm(device, seriesDescriptor, MainForm, this);
            floatingTemperatureForms[seriesDescriptor.FullName] = form;
            form.Show();
        }

        public void HandleDeviceGotDisconnected(Device device)
        {
            MainForm.BeginInvoke((Action)(() =>
            {
                DeviceManager.ConnectedDevices.Remove(device);
                if (DeviceManager.SelectedDevice == device)
                {
                    DeviceManager.SelectedDevice = null;
                }
                MainForm.HandleDeviceGotDisconnected();
            }));
        }

        /// <summary>
        /// Sets every preference back to its default; the main window takes them at the next start.
        /// </summary>
        public void Restore()
        {
            Preferences = Settings.Default.Options.Preferences = new Preferences();
        }
    }
}

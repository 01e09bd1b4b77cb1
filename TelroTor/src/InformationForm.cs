/*
 * Read-only dialog that shows a device's serial, firmware, model strings, temperature ranges and
 * type, and loads the data over USB first if it has not been loaded yet.
 */
using System.Windows.Forms;

namespace TelroTor
{
    public partial class InformationForm : Form
    {
        private State state;
        private DeviceInfo deviceInfo;
        private UsbManager usbManager;

        public InformationForm(State state, DeviceInfo deviceInfo, UsbManager usbManager)
        {
            this.state = state;
            this.deviceInfo = deviceInfo;
            this.usbManager = usbManager;
            // The text boxes are created here, so this must run before ApplyDeviceInfo fills them.
            InitializeComponent();
            ApplyDeviceInfo();
        }

        private void ApplyDeviceInfo()
        {
            // If the load fails, either because the port is closed or because an IOException was
            // reported, IsLoaded stays false and every box is left empty.
            if (!deviceInfo.IsLoaded)
            {
                LoadDeviceInfo();
                if (!deviceInfo.IsLoaded)
                {
                    return;
                }
            }

            SerialTextbox.Text = deviceInfo.SerialNumber + "";
            FirmwareTextbox.Text = deviceInfo.FirmwareRevision + "";
            ModelString1Textbox.Text = deviceInfo.ModelStrings[0];
            ModelString2Textbox.Text = deviceInfo.ModelStrings[1];
            ModelString3Textbox.Text = deviceInfo.ModelStrings[2];
            // Shows the raw ModelInfo limits with no unit conversion, unlike DeviceInfo's
            // Converted helpers.
            TemperatureRangeTextbox.Text = deviceInfo.ModelInfo.minTemp + " - " + deviceInfo.ModelInfo.maxTemp;
            TopTemperatureRangeTextBox.Text = deviceInfo.ModelInfo.minTopTemp + " - " + deviceInfo.ModelInfo.maxTopTemp;
            BottomTemperatureRangeTextBox.Text = deviceInfo.ModelInfo.minBottomTemp + " - " + deviceInfo.ModelInfo.maxBottomTemp;
            DeviceTypeTextbox.Text = "" + deviceInfo.DeviceType;

        }

        private void LoadDeviceInfo()
        {
            try
            {
                // The returned bool is ignored because the IsLoaded check in ApplyDeviceInfo
                // already covers a closed port. Only IOException is caught here.
                deviceInfo.Load(usbManager);
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("Connection Lost");
            }
        }
    }
}

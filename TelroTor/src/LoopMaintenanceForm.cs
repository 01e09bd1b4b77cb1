/*
 * Dialog that sends the two output values to the device over USB. Each value goes as a 0x8f
 * command with the output index and two value bytes, and the form sends 0xff 0xff to both outputs
 * when it closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelroTor.Util;

namespace TelroTor
{
    public partial class LoopMaintenanceForm : Form
    {
        private State state;
        private UsbManager usbManager;
        private Device device;

        public LoopMaintenanceForm()
        {
            InitializeComponent();
        }

        public LoopMaintenanceForm(State state, UsbManager usbManager, Device device)
        {
            this.state = state;
            this.usbManager = usbManager;
            this.device = device;
            InitializeComponent();
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void Apply()
        {
            var output1Low = ByteUtil.DecimalToBytes(Output1NumericUpDown.Value, 10);
            // The reply must echo the two value bytes; otherwise an IOException is thrown and
            // output 2 is not written.
            var reply1 = usbManager.WriteAndRead(new byte[] { 0x8f, 0x00, output1Low[0], output1Low[1] }, 2);
            if (!output1Low.SequenceEqual(reply1))
                throw new IOException();

            var output2Low = ByteUtil.DecimalToBytes(Output2NumericUpDown.Value, 10);
            var reply2 = usbManager.WriteAndRead(new byte[] { 0x8f, 0x01, output2Low[0], output2Low[1] }, 2);

            if (!output2Low.SequenceEqual(reply2))
                throw new IOException();
        }

        private void LoopMaintenanceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, after OK and Cancel alike; the replies are read but not
            // checked.
            usbManager.WriteAndRead(new byte[] { 0x8f, 0x00, 0xff, 0xff }, 2);
            usbManager.WriteAndRead(new byte[] { 0x8f, 0x01, 0xff, 0xff }, 2);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If Apply throws, Close is not reached and the form stays open.
            Apply();
            Close();
        }

        private void cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

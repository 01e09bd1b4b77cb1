// Stand-in for the DFU_Example firmware flasher, a program that writes firmware into the device over
// its COM port: not rebuilt here. This plain form only shows the port and the firmware file it was
// handed.
using System.Drawing;
using System.Windows.Forms;

namespace DFU_Example
{
    public class MainForm : Form
    {
        private readonly Label comPortLabel = new Label { Dock = DockStyle.Top };
        private readonly Label firmwareLabel = new Label { Dock = DockStyle.Top };

        public MainForm()
        {
            Text = "DFU (stand-in)";
            ClientSize = new Size(400, 80);
            Controls.Add(firmwareLabel);
            Controls.Add(comPortLabel);
        }

        public void setComPortComboBox(string comPort)
        {
            comPortLabel.Text = "COM port: " + comPort;
        }

        public void setFirmware(string firmwarePath)
        {
            firmwareLabel.Text = "Firmware: " + firmwarePath;
        }
    }
}

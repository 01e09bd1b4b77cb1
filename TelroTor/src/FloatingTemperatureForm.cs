/*
 * Shows the current value of one device series in a small top-most window that can be dragged and
 * styled from a context menu. Border, transparency and contrast choices go straight into the
 * TemperatureWindowInformation the device holds for that series, so they outlive the window; Save
 * adds position, size and window state. Load applies the stored settings and marks the window
 * active, closing marks it inactive, and a timer refreshes the text.
 */
using TelroTor.Util;
using System;
using System.Drawing;
using System.Windows.Forms;
using static System.Drawing.Color;

namespace TelroTor {
    public partial class FloatingTemperatureForm : Form {
        State state;
        Device device;
        SeriesDescriptor seriesDescriptor;
        TemperatureWindowInformation temperatureWindowInformation;
        public TemperatureWindowInformation TemperatureWindowInformation {
            get {
                return temperatureWindowInformation;
            }
        }
        MainForm mainForm;
        private bool drag = false;
        /// <summary>
        /// Cursor offset from the form's top-left corner in screen coordinates, taken on a
        /// left-button press.
        /// </summary>
        private int posX;
        private int posY;

        public FloatingTemperatureForm() {
            InitializeComponent();
        }

        public FloatingTemperatureForm(Device device, SeriesDescriptor seriesDescriptor, MainForm mainForm, State state) {
            this.state = state;
            this.mainForm = mainForm;
            this.device = device;
            this.seriesDescriptor = seriesDescriptor;
            // The same object the device holds, so changes made here stay with the device's
            // settings.
            this.temperatureWindowInformation = device.TemperatureWindowInformations[seriesDescriptor.Name];

            Text = seriesDescriptor.GetStringName();

            InitializeComponent();

            // UpdateTemperature and the menu check states need the controls that
            // InitializeComponent creates, so they follow it.
            UpdateTemperature();
            TemperatureLabel.ForeColor = seriesDescriptor.Color;

            borderToolStripMenuItem.Checked = temperatureWindowInformation.Border;
            transparentToolStripMenuItem.Checked = temperatureWindowInformation.Transparent;
            useContrastColorToolStripMenuItem.Checked = temperatureWindowInformation.UseContrast;
        }

        private void TemperatureUpdateTimer_Tick(object sender, EventArgs e) {
            UpdateTemperature();
        }

        private void UpdateTemperature() {
            string unit = seriesDescriptor.Unit(state.Preferences.Fahrenheit);
            double value = device.CurrentValue(seriesDescriptor);

            // A Fahrenheit unit means the value is converted from Celsius first; either way one
            // decimal is shown, so 23.46 becomes 23.5.
            if (unit == "°F") {
                TemperatureLabel.Text = ConvertUtil.CelsiusToFahrenheit(value).ToString("0.0") + unit;
            } else {
                TemperatureLabel.Text = value.ToString("0.0") + unit;
            }
        }

        private void HiddenCancelButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void FloatingTemperatureForm_MouseMove(object sender, MouseEventArgs e) {
            if (drag) {
                // Keeps the press offset fixed: with Left 100 and the cursor pressed at 130, posX
                // is 30, so a cursor at 180 puts Left at 150.
                Top = Cursor.Position.Y - posY;
                Left = Cursor.Position.X - posX;
            }
            Cursor = Cursors.Default;
        }

        private void FloatingTemperatureForm_MouseUp(object sender, MouseEventArgs e) {
            drag = false;
        }

        private void FloatingTemperatureForm_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                drag = true;
                posX = Cursor.Position.X - Left;
                posY = Cursor.Position.Y - Top;
            }
        }

        private void borderToolStripMenuItem_Click(object sender, EventArgs e) {
            temperatureWindowInformation.Border = borderToolStripMenuItem.Checked;
            // FixedDialog gives a visible frame; None restores the bare look.
            FormBorderStyle = borderToolStripMenuItem.Checked ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
        }

        private void transparentToolStripMenuItem_Click(object sender, EventArgs e) {
            temperatureWindowInformation.Transparent = transparentToolStripMenuItem.Checked;
            ToggleTransparency(transparentToolStripMenuItem.Checked);
        }

        private void ToggleTransparency(bool transparent) {
            if (transparent) {
                // Background and key share one color, so the background turns see-through and only
                // the text stays; when off, the white background no longer matches the key and is
                // drawn.
                TransparencyKey = BackColor = Color.FromArgb(255, 10, 20, 30);
            } else {
                BackColor = White;
                TransparencyKey = Color.FromArgb(255, 10, 20, 30);
            }
        }

        private void changeColorToolStripMenuItem_Click(object sender, EventArgs e) {
            var colorDialog = new ColorDialog();
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK) {
                TemperatureLabel.ForeColor = colorDialog.Color;
                // The series color is shared with the main graph, which is told to apply the
                // change.
                seriesDescriptor.Color = colorDialog.Color;
                mainForm.ApplyGraphOptionChanges(seriesDescriptor);
            }
            colorDialog.Dispose();
        }

        private void useContrastColorToolStripMenuItem_Click(object sender, EventArgs e) {
            temperatureWindowInformation.UseContrast = useContrastColorToolStripMenuItem.Checked;
            // Repaints so the label's Paint handler adds or removes the outline.
            Refresh();
        }

        private void removeDisplayToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void TemperatureLabel_Paint(object sender, PaintEventArgs e) {
            base.OnPaint(e);

            if (temperatureWindowInformation.UseContrast) {
                int x;
                int y;
                Brush b;
                x = TemperatureLabel.Location.X;
                y = TemperatureLabel.Location.Y;

                b = Brushes.Black;
                // Draws the text in black nine times at offsets -11 to -9 on both axes, a
                // one-pixel ring around the -10 offset, where the colored text then goes on top.
                for (int i = -11; i < -8; i++) {
                    for (int j = -11; j < -8; j++) {
                        e.Graphics.DrawString(TemperatureLabel.Text, TemperatureLabel.Font, b, x + i, y + j);
                    }
                }

                int k = -10;
                x = TemperatureLabel.Location.X;
                y = TemperatureLabel.Location.Y;
                using (b = new SolidBrush(TemperatureLabel.ForeColor))
                    e.Graphics.DrawString(TemperatureLabel.Text, TemperatureLabel.Font, b, x + k, y + k);
            }
        }

        public void Save() {
            // Only geometry and window state are written here; the menu settings were stored when
            // they were toggled.
            TemperatureWindowInformation twi = device.TemperatureWindowInformations[seriesDescriptor.Name];
            twi.WindowLocation = Location;
            twi.WindowSize = Size;
            twi.WindowState = WindowState;
        }

        private void FloatingTemperatureForm_FormClosing(object sender, FormClosingEventArgs e) {
            TemperatureWindowInformation twi = device.TemperatureWindowInformations[seriesDescriptor.Name];
            twi.Active = false;
        }

        private void FloatingTemperatureForm_Load(object sender, EventArgs e) {
            temperatureWindowInformation.Active = true;
            // The stored location is applied before the window first appears.
            Location = temperatureWindowInformation.WindowLocation;
            ToggleTransparency(temperatureWindowInformation.Transparent);
            FormBorderStyle = temperatureWindowInformation.Border ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
        }
    }
}

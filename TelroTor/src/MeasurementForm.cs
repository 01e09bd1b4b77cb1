/*
 * Edits the measurement preferences in a dialog. Fill copies the preferences into the controls
 * when the form is built, clamping each number into its control's range. BufferValue_Changed
 * recomputes the memory and duration labels as the buffer values change. OK copies the controls
 * back into the same Preferences object and closes; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using Diagram;

namespace TelroTor
{
    /// <summary>
    /// The measurement settings: chart resolution, buffer size, what happens when the buffer is
    /// full, the initial time span and the communication mode. OK writes them to the preferences;
    /// the caller applies them to the chart and the devices.
    /// </summary>
    public partial class MeasurementForm : Form
    {
        /// <summary>
        /// Bytes in a mebibyte (2^20), the divisor for the memory label: 10000 points at 96 bytes
        /// each is 960000 / 1048576 ≈ 0.9155, shown as "0.9 MB".
        /// </summary>
        private const double MB = 0x100000;

        private State state;
        private decimal memCountPerDataPoint;

        /// <param name="memCountPerDataPoint">Bytes the chart holds per data point (all graphs).</param>
        public MeasurementForm(State state, decimal memCountPerDataPoint)
        {
            this.state = state;
            this.memCountPerDataPoint = memCountPerDataPoint;
            InitializeComponent();
            Fill();
        }

        private void Fill()
        {
            var preferences = state.Preferences;
            // Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so a
            // saved value outside the control's range is clamped first.
            ResolutionNumericUpDown.Value = Clamp(ResolutionNumericUpDown, (decimal)preferences.DiagramResolution);
            MaxDataPointsNumericUpDown.Value = Clamp(MaxDataPointsNumericUpDown, preferences.MaxDataPoints);
            InitialTimeNumericUpDown.Value = Clamp(InitialTimeNumericUpDown, (decimal)preferences.InitialTime);
            StopRadioButton.Checked = preferences.MemoryMode == MemoryMode.Stop;
            OverwriteRadioButton.Checked = preferences.MemoryMode == MemoryMode.Overwrite;
            ContinueRadioButton.Checked = preferences.MemoryMode == MemoryMode.Continue;
            AutoRadioButton.Checked = preferences.CommunicationMode == CommunicationMode.Auto;
            StandardRadioButton.Checked = preferences.CommunicationMode == CommunicationMode.Standard;
            BurstRadioButton.Checked = preferences.CommunicationMode == CommunicationMode.Burst;
            // The labels are computed once all buffer values are in place.
            UpdateBufferInfo();
        }

        private static decimal Clamp(NumericUpDown numericUpDown, decimal value)
        {
            // With a range of 1..100000, a value of 0 gives 1 and a value of 200000 gives 100000.
            return Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, value));
        }

        /// <summary>
        /// Shows the memory the buffer takes and the time span it holds at this resolution.
        /// </summary>
        private void UpdateBufferInfo()
        {
            decimal points = MaxDataPointsNumericUpDown.Value;
            MemoryValueLabel.Text = ((double)(points * memCountPerDataPoint) / MB).ToString("0.0") + " MB";
            // The time span is points times seconds per point: 10000 × 0.1 s = 1000 s, shown as
            // "00:16:40".
            DurationValueLabel.Text = TimeSpan.FromSeconds((double)(points * ResolutionNumericUpDown.Value)).ToString();
        }

        private void BufferValue_Changed(object sender, EventArgs e)
        {
            UpdateBufferInfo();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            var preferences = state.Preferences;
            preferences.DiagramResolution = (double)ResolutionNumericUpDown.Value;
            // The decimal-to-int cast drops any fraction.
            preferences.MaxDataPoints = (int)MaxDataPointsNumericUpDown.Value;
            preferences.InitialTime = (double)InitialTimeNumericUpDown.Value;
            // Overwrite is taken when neither Stop nor Continue is checked.
            if (StopRadioButton.Checked)
            {
                preferences.MemoryMode = MemoryMode.Stop;
            }
            else if (ContinueRadioButton.Checked)
            {
                preferences.MemoryMode = MemoryMode.Continue;
            }
            else
            {
                preferences.MemoryMode = MemoryMode.Overwrite;
            }
            // Auto is taken when neither Standard nor Burst is checked.
            if (StandardRadioButton.Checked)
            {
                preferences.CommunicationMode = CommunicationMode.Standard;
            }
            else if (BurstRadioButton.Checked)
            {
                preferences.CommunicationMode = CommunicationMode.Burst;
            }
            else
            {
                preferences.CommunicationMode = CommunicationMode.Auto;
            }
            Close();
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

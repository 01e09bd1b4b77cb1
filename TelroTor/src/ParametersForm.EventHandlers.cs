/*
 * Event handlers for a device parameter dialog. Most edits go through Control_ValueChanged, which
 * applies the dialog only when auto-apply is on, no fill is running, and at least half a second
 * has passed since the last apply. TemperatureUpdateTimer_Tick finishes any apply that was held
 * back and copies the parent's latest graph readings into the read-only temperature boxes. The
 * field calibration handlers turn one or two set/actual point pairs into gain and offset values
 * and draw them on the calibration chart. Config buttons save or load the configuration through
 * DeviceConfigurationSerializer, reset the device to factory defaults, or make the current
 * settings its default.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using TelroTor;
using TelroTor.Util;

namespace TelroTor
{
    public partial class ParametersForm : Form
    {
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Only closes the form; the FormClosing handler below still runs and stops the update
            // timer.
            Close();
        }

        private void SaveConfigButton_Click(object sender, EventArgs e)
        {
            // The suggested file name comes from the device's full name, and the extension
            // defaults to cfg.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "cfg";
            saveFileDialog1.FileName = deviceInfo.GetFullName();
            saveFileDialog1.Filter = "Config files (*.cfg)|*.cfg|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult dr = saveFileDialog1.ShowDialog();
            // If the user cancels, the method returns before Apply, so cancelling neither applies
            // nor writes anything.
            if (dr != DialogResult.OK)
                return;

            // Apply runs before serializing so the file holds the values now on screen, not the
            // last applied ones.
            Apply();
            using(StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile()))
            {
                // Writes the form's deviceConfiguration field together with deviceInfo through the
                // writer the using block owns.
                DeviceConfigurationSerializer.SaveDeviceConfigurationToFile(sw, deviceConfiguration, deviceInfo);
            }
        }

        private void LoadConfigButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            // The loaded values go into a new local DeviceConfiguration, which hides the form's
            // field of the same name inside this block.
            using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile()))
            {
                DeviceConfiguration deviceConfiguration = new DeviceConfiguration();
                DeviceConfigurationSerializer.load(sr, deviceConfiguration);
                this.FillDialog(deviceConfiguration);

                // Visual alarm entries are filled for one Source at a time. This loop applies once
                // with each of the other sources selected, and then the saved source is restored,
                // filled and applied last, so the dialog ends up showing the source stored in the
                // file.
                Source savedSource = deviceConfiguration.VisualAlarm.Source;
                foreach (Source sc in Enum.GetValues(typeof(Source)))
                {
                    if (sc != savedSource)
                    {
                        deviceConfiguration.VisualAlarm.Source = sc;
                        FillVisualAlarm(deviceConfiguration.VisualAlarm);
                        Apply();
                    }
                }
                deviceConfiguration.VisualAlarm.Source = savedSource;
                FillVisualAlarm(deviceConfiguration.VisualAlarm);
                Apply();
            }
        }

        private void ParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the selected tab on the parent so the parent can use it later, and disables
            // the timer so no tick runs during close.
            parent.LastParameterFormPageOpened = this.ParameterTabControl.SelectedIndex;
            TemperatureUpdateTimer.Enabled = false;
        }

        private void VisualAlarmMinRangeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {

        }

        private void VisualAlarmModeLabel_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void CheckSumCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void AveragingModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CheckSumCheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            // Sends this checkbox change through the common apply path.
            this.Control_ValueChanged(sender, e);
        }

        private void ioPinControl2_Load(object sender, EventArgs e)
        {

        }

        private void TemperatureUpdateTimer_Tick(object sender, EventArgs e)
        {
            // Finishes an apply held back by Control_ValueChanged. By the time 500 ms have passed,
            // that call gets past its debounce check and applies.
            if (applyIsDeferred && (DateTime.Now - lastValuesApplied).TotalMilliseconds >= 500)
                Control_ValueChanged(sender, e);
            // A graph position of zero means no data yet, so the text boxes are left unchanged
            // until the parent has recorded values.
            int curPos = parent.GraphDataPosition;
            foreach (SeriesDescriptor s in parent.EnabledSeriesDescriptors)
            {
                if (curPos > 0)
                {
                    // Attenuation is never converted to Fahrenheit. The other series are converted
                    // only when the fahrenheit flag is set, and every value is shown with one
                    // decimal.
                    double value = ConvertUtil.ConvertTemperature(parent.CurrentValue(s), fahrenheit && ! (s.Name == GraphName.Attenuation));
                    // Only the four series names tested below have a text box; any other enabled
                    // series is read and converted but not shown.
                    if (s.Name == GraphName.TRatio)
                        this.RatioTemperatureTextBpx.Text = value.ToString("0.0");
                    if (s.Name == GraphName.TWB)
                        this.WideBandTemperatureTextBox.Text = value.ToString("0.0");
                    if (s.Name == GraphName.TNB)
                        this.NarrowBandTemperatureTextBox.Text = value.ToString("0.0");
                    if( s.Name == GraphName.Attenuation)
                        this.AttenuationTextBox.Text = value.ToString("0.0");
                }
            }
        }

        private void FactoryDefaultButton_Click(object sender, EventArgs e)
        {
            // The reset command is tried up to five times. A reply whose first byte is 1 counts as
            // success: the configuration is reloaded from the device, the dialog is refilled, and
            // the method returns.
            for (int i = 0; i < 5; ++i)
            {
                try
                {
                    byte[] msg = usbManager.WriteAndRead(new byte[] { 0xA9, 0x46, 0x41, 0x43, 0x54, 0x44, 0x45, 0x46, 0x41, 0x55, 0x4C, 0x54 }, 1);
                    if (msg[0] == 1)
                    {
                        loadConfig();
                        FillDialog();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Each exception is shown and the loop goes on to the next attempt. A reply
                    // other than 1 starts a new attempt without a message.
                    state.ShowError(ex);
                }
            }
            // Reached only after five attempts without a success reply.
            state.ShowError(new IOException("Couldn't reset factory default"));
        }

        private void VisualAlarmRangesSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting isFillingDialog stops Control_ValueChanged from applying while
            // FillAlarmEntries changes controls. The earlier value is restored, not simply
            // cleared, so a switch made during an outer fill stays guarded.
            bool oldIsFillingDialog = isFillingDialog;
            isFillingDialog = true;
            Source source = (Source)this.VisualAlarmRangesSourceComboBox.SelectedItem;
            FillAlarmEntries(this.deviceConfiguration.VisualAlarm, source);

            isFillingDialog = oldIsFillingDialog;
            // A single change event is raised for the switch itself once the flag is back.
            Control_ValueChanged(sender, e);
        }

        private void FixedTRatioValueLabel_Click(object sender, EventArgs e)
        {

        }

        private void MaxAttenuationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control_ValueChanged(sender, e);
            // The fixed-value panel is visible only in Fixed mode.
            MaxAttenuationMode mode = (MaxAttenuationMode) MaxAttenuationComboBox.SelectedItem;
            MaxAttenuationFixedPanel.Visible = (mode == MaxAttenuationMode.Fixed);
        }

        private void HoldModeCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control_ValueChanged(sender, e);
            bool holdtimeEnabled;
            bool holdhysteresisEnabled;
            // Peak and Valley enable only the hold time controls. AdvPeak and AdvValley enable
            // only the threshold and hysteresis controls. Off and any value not listed disable
            // both groups.
            switch ((HoldMode)this.HoldModeCombobox.SelectedItem)
            {
                default:
                case HoldMode.Off:
                    holdtimeEnabled = false;
                    holdhysteresisEnabled = false;
                    break;
                case HoldMode.Peak:
                case HoldMode.Valley:
                    holdtimeEnabled = true;
                    holdhysteresisEnabled = false;
                    break;
                case HoldMode.AdvPeak:
                case HoldMode.AdvValley:
                    holdtimeEnabled = false;
                    holdhysteresisEnabled = true;
                    break;
            }
            this.HoldtimeLabel.Enabled = holdtimeEnabled;
            this.holdtimeNumericUpDown.Enabled = holdtimeEnabled;
            this.holdInfiniteTimeCheckBox.Enabled = holdtimeEnabled;

            this.holdThresholdUnitLabel.Enabled = holdhysteresisEnabled;
            this.HoldThresholdNumericUpDown.Enabled = holdhysteresisEnabled;
            this.holdHysteresisUnitLabel.Enabled = holdhysteresisEnabled;
            this.HoldHysteresisNumericUpDown.Enabled = holdhysteresisEnabled;
        }

        private void holdInfiniteTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Control_ValueChanged(sender, e);
            // An infinite hold time makes the numeric hold time meaningless, so that control is
            // disabled while the box is checked.
            this.holdtimeNumericUpDown.Enabled = !this.holdInfiniteTimeCheckBox.Checked;
        }

        /// <summary>
        /// The second emissivity is emissivity divided by slope, for example 0.90 / 0.95 ≈ 0.947.
        /// Setting it can raise that control's own ValueChanged.
        /// </summary>
        private void CalcAndSetEmissivity2()
        {
            this.emissivity2NumericUpDown.Value = this.EmissivityNumericUpDown.Value / this.SlopeNumericUpDown.Value;
        }

        private void EmissivityNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.Control_ValueChanged(sender, e);
            this.CalcAndSetEmissivity2();
        }

        private void SlopeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.Control_ValueChanged(sender, e);
            this.CalcAndSetEmissivity2();
        }
        
        /// <summary>
        /// Debounces changes by time. For example, wheel steps at 0 ms and 120 ms: the first
        /// applies and stamps the time; the second only sets applyIsDeferred. The first timer tick
        /// at or after 500 ms calls this method again, which then applies and clears the flag.
        /// </summary>
        public void Control_ValueChanged(object sender, EventArgs e)
        {
            // Work arround for mouse wheel generates multiple events: a change within half a
            // second of the last one is applied by the update timer once the half second is over.
            if ((DateTime.Now - lastValuesApplied).TotalMilliseconds < 500)
            {
                // The flag is ORed in, so a deferral already pending is kept until an apply
                // happens. It is set only when auto-apply is on and no fill is running.
                applyIsDeferred |= state.Preferences.AutoApply && !isFillingDialog;
                return;
            }
            // The time is stamped even when auto-apply is off, so the 500 ms window always counts
            // from the last change that passed the check.
            lastValuesApplied = DateTime.Now;
            applyIsDeferred = false;

            if (state.Preferences.AutoApply && !isFillingDialog)
            {
                this.Apply();
            }
        }

        private void SetAsDafaultButton_Click(object sender, EventArgs e)
        {
            // The current dialog values are applied first, so the two following writes act on what
            // is shown.
            Apply();
            bool bRes = true;
            // Both writes run even if the first fails, because &= does not short-circuit; a
            // failure in either shows the same message.
            bRes &= usbManager.tryWriteParam(new byte[] { 0x3C, 0xF0, 0x05, 0x00, 0x00 }, new byte[] { 0x5E, 0x10, 0x00, 0x00 });
            bRes &= usbManager.tryWriteParam(new byte[] { 0x3C, 0xF0, 0x04, 0x00, 0x00 }, new byte[] { 0x5E, 0x1A, 0x5D, 0xEF });
            if (!bRes)
                MessageBox.Show("Error when setting as Default.");
        }

        private void EmmissivityLabel_Click(object sender, EventArgs e)
        {

        }

        private void AveragingModeComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            var mode = (AverageMode)AveragingModeComboBox.SelectedItem;
            // The adaptive threshold and its unit label are enabled only in Adaptive mode.
            bool isAdaptive = mode == AverageMode.Adaptive;
            SmartAveragingThresholdNumericUpDown.Enabled = isAdaptive;
            smartAveragingHysteresisUnitLabel.Enabled = isAdaptive;
            Control_ValueChanged(sender, e);
        }

        private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both '.' and ',' are turned into the current culture's decimal separator, so either
            // key types a decimal mark in the numeric fields.
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void FieldCalibrationModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control_ValueChanged(sender, e);
            // Manual hides the chart and both point groups, OnePoint shows the chart and point 1,
            // and TwoPoint shows all three. Any other value throws ArgumentException.
            switch ((FieldCalibrationMode)fieldCalibrationModeComboBox.SelectedItem)
            {
                case FieldCalibrationMode.Manual:
                    fieldCalibrationChart.Visible = false;
                    p1FieldCalibrationGroupBox.Visible = false;
                    p2FieldCalibrationGroupBox.Visible = false;
                    break;
                case FieldCalibrationMode.OnePoint:
                    fieldCalibrationChart.Visible = true;
                    p1FieldCalibrationGroupBox.Visible = true;
                    p2FieldCalibrationGroupBox.Visible = false;
                    break;
                case FieldCalibrationMode.TwoPoint:
                    fieldCalibrationChart.Visible = true;
                    p1FieldCalibrationGroupBox.Visible = true;
                    p2FieldCalibrationGroupBox.Visible = true;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Called when a calibration point value changes. It redraws the chart and recomputes gain
        /// and offset for the current mode; Manual only hides the chart.
        /// </summary>
        private void FieldCalibrationPoints_ValueChanged(object sender, EventArgs e)
        {
            FieldCalibrationMode mode = (FieldCalibrationMode)fieldCalibrationModeComboBox.SelectedItem;
            fieldCalibrationChart.Visible = !(mode == FieldCalibrationMode.Manual);
            switch (mode)
            {
                case FieldCalibrationMode.Manual:                   
                    return;
                case FieldCalibrationMode.OnePoint:                   
                    p1FieldCalChanged();
                    return;
                case FieldCalibrationMode.TwoPoint:
                    p2FieldCalChanged();
                    return;
            }
        }

        /// <summary>
        /// Series 0 to 3 hold the extended lines and series 4 to 7 the matching entered points.
        /// Series 0 is the identity reference (y equals the set value); the others plot the actual
        /// ratio, T1 and T2 against the set value.
        /// </summary>
        private void p1ChangedUpdateChart()
        {
            decimal setValue = p1SetNumericUpDown.Value;

            DataPointCollection tDistiPoints = fieldCalibrationChart.Series[0].Points;
            DataPointCollection tDistiDrawPoints = fieldCalibrationChart.Series[4].Points;
            MakeLineWithOnePoint(tDistiPoints, tDistiDrawPoints, setValue, setValue);

            DataPointCollection ratioPoints = fieldCalibrationChart.Series[1].Points;
            DataPointCollection ratioDrawPoints = fieldCalibrationChart.Series[5].Points;
            MakeLineWithOnePoint(ratioPoints, ratioDrawPoints, setValue, p1ActualRatioNumericUpDown.Value);

            DataPointCollection t1Points = fieldCalibrationChart.Series[2].Points;
            DataPointCollection t1DrawPoints = fieldCalibrationChart.Series[6].Points;
            MakeLineWithOnePoint(t1Points, t1DrawPoints, setValue, p1ActualT1NumericUpDown.Value);

            DataPointCollection t2Points = fieldCalibrationChart.Series[3].Points;
            DataPointCollection t2DrawPoints = fieldCalibrationChart.Series[7].Points;
            MakeLineWithOnePoint(t2Points, t2DrawPoints, setValue, p1ActualT2NumericUpDown.Value);

            fieldCalibrationChart.Update();
        }

        /// <summary>
        /// Draws a line of slope 1 through (x1, y1), from x1 − 20 to x1 + 120. For example, (500,
        /// 510) gives (480, 490), (500, 510), (600, 610) and (620, 630). The draw series gets only
        /// the point itself.
        /// </summary>
        private void MakeLineWithOnePoint(DataPointCollection points, DataPointCollection drawPoints, decimal x1, decimal y1)
        {
            renewSeriesValues(points,
                x1 - 20, y1 - 20, x1, y1, 
                x1 + 100, y1 + 100, x1 + 120, y1 + 120);
            renewSeriesValues(drawPoints, x1, y1);
        }

        private void MakeLineWithTwoPoints(DataPointCollection points, DataPointCollection drawPoints, 
            decimal x1, decimal y1, decimal x2, decimal y2)
        {
            // Equal x values give no slope, so the single-point line is drawn through the first
            // point instead.
            if (x2 - x1 == 0)
            {
                MakeLineWithOnePoint(points, drawPoints, x1, y1);
                return;
            }

            decimal gain = (y2 - y1) / (x2 - x1);
            renewSeriesValues(points,
                x1 - 20, y1 - 20 * gain, x1, y1, x2, y2, x2 + 20, y2 + 20 * gain);
            renewSeriesValues(drawPoints, x1, y1, x2, y2);
        }

        /// <summary>
        /// The data are x, y pairs in order. An odd count throws, listing the values, before the
        /// series is cleared, so the old points stay.
        /// </summary>
        private void renewSeriesValues(DataPointCollection points, params object[] data)
        {
            if (data.Length % 2 != 0)
                throw new ArgumentException("data must have even length but didn't, " + string.Join(",", data));
            points.Clear();
            for (int i = 0; i < data.Length; i += 2)
            {
                points.AddXY(data[i], data[i + 1]);
            }
        }

        /// <summary>
        /// With one point, the gains are fixed at 1 and each offset is set minus actual. For
        /// example, set 800 with actual 790 gives an offset of 10.
        /// </summary>
        private void p1FieldCalChanged()
        {
            p1ChangedUpdateChart();
            FormUtil.SetNumericUpDown(ratioGainDistiNumericUpDown, 1);
            FormUtil.SetNumericUpDown(ratioOffsetDistiNumericUpDown, p1SetNumericUpDown.Value - p1ActualRatioNumericUpDown.Value);
            FormUtil.SetNumericUpDown(topGainDistiNumericUpDown, 1);
            FormUtil.SetNumericUpDown(topOffsetDistiNUmericUpDown, p1SetNumericUpDown.Value - p1ActualT1NumericUpDown.Value);
            FormUtil.SetNumericUpDown(bottomGainDistiNumericUpDown, 1);
            FormUtil.SetNumericUpDown(bottomOffsetDistiNumericUpDown, p1SetNumericUpDown.Value - p1ActualT2NumericUpDown.Value);
        }

        /// <summary>
        /// With two points, each channel gets the slope and intercept of the line through (set1,
        /// actual1) and (set2, actual2), from Gain and Offset.
        /// </summary>
        private void p2FieldCalChanged()
        {
            p2ChangedUpdateChart();
            ratioGainDistiNumericUpDown.Value = Gain(p1SetNumericUpDown.Value, p1ActualRatioNumericUpDown.Value,
                p2SetNumericUpDown.Value, p2ActualRatioNumericUpDown.Value);
            ratioOffsetDistiNumericUpDown.Value = Offset(p1SetNumericUpDown.Value, p1ActualRatioNumericUpDown.Value,
                p2SetNumericUpDown.Value, p2ActualRatioNumericUpDown.Value);
            topGainDistiNumericUpDown.Value = Gain(p1SetNumericUpDown.Value, p1ActualT1NumericUpDown.Value,
                p2SetNumericUpDown.Value, p2ActualT1NumericUpDown.Value);
            topOffsetDistiNUmericUpDown.Value = Offset(p1SetNumericUpDown.Value, p1ActualT1NumericUpDown.Value,
                p2SetNumericUpDown.Value, p2ActualT1NumericUpDown.Value);
            bottomGainDistiNumericUpDown.Value = Gain(p1SetNumericUpDown.Value, p1ActualT2NumericUpDown.Value,
                p2SetNumericUpDown.Value, p2ActualT2NumericUpDown.Value);
            bottomOffsetDistiNumericUpDown.Value = Offset(p1SetNumericUpDown.Value, p1ActualT2NumericUpDown.Value,
                p2SetNumericUpDown.Value, p2ActualT2NumericUpDown.Value);
        }

        private void p2ChangedUpdateChart()
        {
            decimal x1 = p1SetNumericUpDown.Value, x2 = p2SetNumericUpDown.Value;

            DataPointCollection tDistiPoints = fieldCalibrationChart.Series[0].Points;
            DataPointCollection tDistiDrawPoints = fieldCalibrationChart.Series[4].Points;
            MakeLineWithTwoPoints(tDistiPoints, tDistiDrawPoints, x1, x1, x2, x2);

            DataPointCollection ratioPoints = fieldCalibrationChart.Series[1].Points;
            DataPointCollection ratioDrawPoints = fieldCalibrationChart.Series[5].Points;
            MakeLineWithTwoPoints(ratioPoints, ratioDrawPoints, x1, p1ActualRatioNumericUpDown.Value, x2, p2ActualRatioNumericUpDown.Value);

            DataPointCollection t1Points = fieldCalibrationChart.Series[2].Points;
            DataPointCollection t1DrawPoints = fieldCalibrationChart.Series[6].Points;
            MakeLineWithTwoPoints(t1Points, t1DrawPoints, x1, p1ActualT1NumericUpDown.Value, x2, p2ActualT1NumericUpDown.Value);

            DataPointCollection t2Points = fieldCalibrationChart.Series[3].Points;
            DataPointCollection t2DrawPoints = fieldCalibrationChart.Series[7].Points;
            MakeLineWithTwoPoints(t2Points, t2DrawPoints, x1, p1ActualT2NumericUpDown.Value, x2, p2ActualT2NumericUpDown.Value);

            fieldCalibrationChart.Update();
        }

        /// <summary>
        /// Equal set values give a gain of 1. Otherwise the result is the slope, limited to the
        /// ratio gain control's Minimum and Maximum for all three channels. Example: (500, 510) and
        /// (1000, 1030) give 1.04.
        /// </summary>
        private decimal Gain(decimal p1x, decimal p1y, decimal p2x, decimal p2y)
        {
            if (p2x - p1x == 0)
                return 1;
            decimal ans = (p2y - p1y) / (p2x - p1x);
            if (ans < ratioGainDistiNumericUpDown.Minimum)
                return ratioGainDistiNumericUpDown.Minimum;
            if (ans > ratioGainDistiNumericUpDown.Maximum)
                return ratioGainDistiNumericUpDown.Maximum;
            return ans;
        }

        /// <summary>
        /// The intercept actual1 − slope × set1, using a slope that is not limited. Equal set
        /// values give 0, and the result is limited to the ratio offset control's range. Example:
        /// 510 − 1.04 × 500 = −10.
        /// </summary>
        private decimal Offset(decimal p1x, decimal p1y, decimal p2x, decimal p2y)
        {
            if (p2x - p1x == 0)
                return 0;
            decimal ans = p1y - ((p2y - p1y) / (p2x - p1x)) * p1x;
            if (ans < ratioOffsetDistiNumericUpDown.Minimum)
                return ratioOffsetDistiNumericUpDown.Minimum;
            if (ans > ratioOffsetDistiNumericUpDown.Maximum)
                return ratioOffsetDistiNumericUpDown.Maximum;
            return ans;
        }

        private void lastValueFieldCalibrationButton_Click(object sender, EventArgs e)
        {
            // Reads the parent's stored calibration and asks for confirmation before anything
            // changes. Offsets are shown with one decimal and gains with four.
            FieldCalibration cal = parent.DefaultDistiFieldCalibration;
            String message = "Set last Values? ";
            message += "\n Ratio Offset = " + cal.RatioOffset.ToString("0.0");
            message += "\n Ratio Gain = " + cal.RatioGain.ToString("0.0000");
            message += "\n T1 Offset = " + cal.TopOffset.ToString("0.0");
            message += "\n T1 Gain = " + cal.TopGain.ToString("0.0000");
            message += "\n T2 Offset = " + cal.BottomOffset.ToString("0.0");
            message += "\n T2 Gain = " + cal.BottomGain.ToString("0.0000");

            DialogResult ans = MessageBox.Show(message, "Confirmation", MessageBoxButtons.YesNo);
            if(ans == DialogResult.Yes)
            {
                // Each assignment can raise that control's ValueChanged and thus the apply path.
                this.ratioGainDistiNumericUpDown.Value = cal.RatioGain;
                this.ratioOffsetDistiNumericUpDown.Value = cal.RatioOffset;
                this.topGainDistiNumericUpDown.Value = cal.TopGain;
                this.topOffsetDistiNUmericUpDown.Value = cal.TopOffset;
                this.bottomGainDistiNumericUpDown.Value = cal.BottomGain;
                this.bottomOffsetDistiNumericUpDown.Value = cal.BottomOffset;
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing from code, then lets the
        /// base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

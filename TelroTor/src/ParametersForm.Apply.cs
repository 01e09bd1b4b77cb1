/*
 * Pushes edits from the parameters form to a connected device through the USB manager and keeps
 * the cached device configuration in step with what the device accepted. Apply maps each tab page
 * name to a writer method and runs the writer of every tab in the tab control's order; the OK
 * button applies and then closes. Each writer compares a control value with the matching cached
 * field and encodes only the values that differ. It then checks that the device's reply echoes the
 * encoded bytes, and only after that updates the cache, so a failed write keeps the old cached
 * value and is tried again on the next Apply. An IOException from any write stops the run and is
 * shown through the shared state, while FillAlarmEntries does the reverse trip, loading one
 * source's eight alarm rows from a configuration into the controls.
 */
namespace TelroTor
{
    using Infralution.Localization;
    using NLog;
    using TelroTor.Util;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the whole TelroTor parameters form.
    /// </summary>
    public partial class ParametersForm : Form
    {
        /// <summary>
        /// Loads the eight visual alarm rows for one source into the form controls, which is the
        /// reverse of what ApplyVisualAlarm reads back. visualAlarm.Entries[source] must hold at
        /// least eight entries, because rows 0 to 7 are read by fixed index.
        /// </summary>
        private void FillAlarmEntries(VisualAlarm visualAlarm, Source source)
        {
            Boolean fahrenheit = state.Preferences.Fahrenheit;
            // The unit depends on both the source and the Fahrenheit preference, and its localized
            // name from ResourceEnumConverter is wrapped in square brackets to form the suffix.
            Unit unit = Enums.GetUnit(source, fahrenheit);
            String suffix = "[" + ResourceEnumConverter.ConvertToString(unit) + "]";

            // Every unit label gets the same suffix because all eight rows shown at once belong to
            // one source.
            foreach (Label visualAlarmUnitLabel in this.visualAlarmUnitLabels)
            {
                visualAlarmUnitLabel.Text = suffix;
            }

            {
                // Row 1 reads entry index 0. Each checkbox is checked exactly when its bit is set
                // in the LED flags; for example LED = Blue | Red checks blue and red and clears
                // green, and an entry with no bits set clears all three. The range values are
                // copied as stored, with no unit conversion in this method.
                VisualAlarmEntry entry = visualAlarm.Entries[source][0];
                MinRangeNumericUpdown1.Value = entry.MinRange;
                MaxRangeNumericUpDown1.Value = entry.MaxRange;

                blueCheckBox1.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox1.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox1.Checked = (entry.LED & LED.Red) == LED.Red;
            }

            {
                // Rows 2 to 8 repeat the same mapping for entry indices 1 to 7, and each row's
                // controls must stay paired with the index that ApplyVisualAlarm builds from them.
                VisualAlarmEntry entry = visualAlarm.Entries[source][1];
                MinRangeNumericUpdown2.Value = entry.MinRange;
                MaxRangeNumericUpDown2.Value = entry.MaxRange;

                blueCheckBox2.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox2.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox2.Checked = (entry.LED & LED.Red) == LED.Red;
            }

            {
                VisualAlarmEntry entry = visualAlarm.Entries[source][2];
                MinRangeNumericUpdown3.Value = entry.MinRange;
                MaxRangeNumericUpDown3.Value = entry.MaxRange;

                blueCheckBox3.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox3.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox3.Checked = (entry.LED & LED.Red) == LED.Red;
            }


            {
                VisualAlarmEntry entry = visualAlarm.Entries[source][3];
                MinRangeNumericUpdown4.Value = entry.MinRange;
                MaxRangeNumericUpDown4.Value = entry.MaxRange;

                blueCheckBox4.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox4.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox4.Checked = (entry.LED & LED.Red) == LED.Red;
            }

            {
                VisualAlarmEntry entry = visualAlarm.Entries[source][4];
                MinRangeNumericUpdown5.Value = entry.MinRange;
                MaxRangeNumericUpDown5.Value = entry.MaxRange;

                blueCheckBox5.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox5.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox5.Checked = (entry.LED & LED.Red) == LED.Red;
            }

            {
                VisualAlarmEntry entry = visualAlarm.Entries[source][5];
                MinRangeNumericUpdown6.Value = entry.MinRange;
                MaxRangeNumericUpDown6.Value = entry.MaxRange;

                blueCheckBox6.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox6.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox6.Checked = (entry.LED & LED.Red) == LED.Red;
            }

            {
                VisualAlarmEntry entry = visualAlarm.Entries[source][6];
                MinRangeNumericUpdown7.Value = entry.MinRange;
                MaxRangeNumericUpDown7.Value = entry.MaxRange;

                blueCheckBox7.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox7.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox7.Checked = (entry.LED & LED.Red) == LED.Red;
            }

            {
                VisualAlarmEntry entry = visualAlarm.Entries[source][7];
                MinRangeNumericUpdown8.Value = entry.MinRange;
                MaxRangeNumericUpDown8.Value = entry.MaxRange;

                blueCheckBox8.Checked = (entry.LED & LED.Blue) == LED.Blue;
                greenCheckBox8.Checked = (entry.LED & LED.Green) == LED.Green;
                redCheckBox8.Checked = (entry.LED & LED.Red) == LED.Red;
            }
        }

        /// <summary>
        /// Reloading is handed to the parent's LoadConfiguration; this form does nothing else here.
        /// </summary>
        public void loadConfig()
        {
            this.parent.LoadConfiguration();
        }

        /// <summary>
        /// Runs the same Apply as the OK button but leaves the form open, so the user can keep
        /// editing after a write or after an error message.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            Apply();
        }

        /// <summary>
        /// Writes the hold and averaging settings in a fixed order. Each section sends four bytes:
        /// two leading bytes that differ per setting, then the two encoded value bytes. The device
        /// must answer with two bytes equal to the encoded ones; for example, if the encoded bytes
        /// are {a, b} and the reply is {a, c}, an IOException is thrown, the cache keeps its old
        /// value and the later sections are not written.
        /// </summary>
        private void ApplyPostProcessing()
        {
            //
            // Write hold mode section
            //

            if (this.HoldModeCombobox.SelectedIndex != (int)this.deviceConfiguration.HoldMode)
            {
                // The value written is the combo box's selected index, and the cache is set back
                // from that same index through EnumUtil.Get, so the combo items must stay in the
                // same order as the HoldMode values that the comparison above casts to int.
                Byte[] writeto = ByteUtil.Int16ToBytes(this.HoldModeCombobox.SelectedIndex);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 7, 0, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.HoldMode = EnumUtil.Get<HoldMode>(this.HoldModeCombobox.SelectedIndex);
            }

            //
            // Write hold time section
            //

            Decimal holdTime = this.holdInfiniteTimeCheckBox.Checked ? DeviceConfiguration.INFINITE_HOLD_TIME : this.holdtimeNumericUpDown.Value;

            // When the infinite check box is ticked, the spin box is ignored and
            // DeviceConfiguration.INFINITE_HOLD_TIME is compared and written instead. If the cache
            // already holds that constant, nothing is sent.
            if (holdTime != this.deviceConfiguration.HoldTime)
            {
                Byte[] writeto = ByteUtil.DecimalToBytes(holdTime);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 7, 1, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.HoldTime = holdTime;
            }

            //
            // Write hold threshold section
            //

            Decimal threshold = FahrenheitConverterUtil.FromFahrenheit(HoldThresholdNumericUpDown.Value, fahrenheit);

            // The comparison uses the converted value, so the cache holds the converted threshold
            // and not the number shown in the spin box.
            if (this.deviceConfiguration.HoldThreshold != threshold)
            {
                // The threshold is encoded with TemperatureToBytes, while hold time and hysteresis
                // use DecimalToBytes.
                Byte[] writeto = ByteUtil.TemperatureToBytes(threshold);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 7, 2, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.HoldThreshold = threshold;
            }

            //
            // Write hold hysteresis section
            //

            Decimal hysteresis = FahrenheitConverterUtil.FromFahrenheitDifference(HoldHysteresisNumericUpDown.Value, fahrenheit);

            // Hysteresis goes through FromFahrenheitDifference rather than FromFahrenheit, and it
            // is encoded with DecimalToBytes using a second argument of 10.
            if (this.deviceConfiguration.HoldHysteresis != hysteresis)
            {
                Byte[] writeto = ByteUtil.DecimalToBytes(hysteresis, 10);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 7, 3, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.HoldHysteresis = hysteresis;
            }

            //
            // Write averaging time section
            //

            if (this.AveragingTimeNumericUpDown.Value != this.deviceConfiguration.AveragingTime)
            {
                // Averaging time is compared with the cache straight from the spin box, with no
                // unit conversion. It is encoded with DecimalToBytes and a second argument of
                // 1000, and its leading request bytes differ from those of the hold sections.
                Byte[] writeto = ByteUtil.DecimalToBytes(this.AveragingTimeNumericUpDown.Value, 1000);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 6, 0, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.AveragingTime = this.AveragingTimeNumericUpDown.Value;
            }

            //
            // Write averaging mode section
            //

            if (this.AveragingModeComboBox.SelectedIndex != (int)this.deviceConfiguration.AveragingMode)
            {
                // As with hold mode, the selected index is what gets written, and the cache is set
                // through EnumUtil.Get<AverageMode> from that index, so the item order must match
                // the AverageMode values.
                Byte[] writeto = ByteUtil.Int16ToBytes(this.AveragingModeComboBox.SelectedIndex);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 6, 1, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.AveragingMode = EnumUtil.Get<AverageMode>(this.AveragingModeComboBox.SelectedIndex);
            }

            //
            // Write smart averaging threshold section
            //

            Decimal smartAveragingThreshold = FahrenheitConverterUtil.FromFahrenheitDifference(SmartAveragingThresholdNumericUpDown.Value, fahrenheit);

            // This threshold is converted with FromFahrenheitDifference and encoded the same way
            // as the hold hysteresis, with a second argument of 10.
            if (this.deviceConfiguration.SmartAveragingThreshold != smartAveragingThreshold)
            {
                Byte[] writeto = ByteUtil.DecimalToBytes(smartAveragingThreshold, 10);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 6, 2, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.SmartAveragingThreshold = smartAveragingThreshold;
            }
        }

        /// <summary>
        /// Each output control writes its own settings using the shared USB manager, its matching
        /// cached output and the Fahrenheit flag. Output 1 is applied before output 2, so an
        /// exception from the first leaves the second unwritten.
        /// </summary>
        private void ApplyOutput()
        {
            this.outputControl1.Apply(this.usbManager, this.deviceConfiguration.Output1, fahrenheit);
            this.outputControl2.Apply(this.usbManager, this.deviceConfiguration.Output2, fahrenheit);
        }

        /// <summary>
        /// Writes configuration of the I/O Pins.
        /// </summary>
        /// <exception cref="IOException">
        /// An I/O error has occurred.
        /// </exception>
        public void ApplyIOPins()
        {
            // The three pins are applied in order, and an exception from one skips the pins after
            // it. When this public method is called outside Apply, an IOException reaches the
            // caller instead of being shown by Apply's handler.
            this.ioPinControl1.Apply(this.usbManager, this.deviceConfiguration.IOPins.IOPin1, this.fahrenheit);
            this.ioPinControl2.Apply(this.usbManager, this.deviceConfiguration.IOPins.IOPin2, this.fahrenheit);
            this.ioPinControl3.Apply(this.usbManager, this.deviceConfiguration.IOPins.IOPin3, this.fahrenheit);
        }

        private void ApplyVisualAlarm()
        {
            // The source selected in the combo box decides both which source is written and which
            // cached entry list the eight rows are compared against.
            Source source = (Source)this.VisualAlarmRangesSourceComboBox.SelectedItem;

            //
            // Write Source
            //

            if (this.deviceConfiguration.VisualAlarm.Source != source)
            {
                // The source is encoded into two bytes with EnumToBytes and checked against a
                // two-byte echo, like the other two-byte settings.
                Byte[] writeto = ByteUtil.EnumToBytes(source);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 111, 0, writeto[0], writeto[1] }, 2);
                // Either echo byte differing is a mismatch, and the cached source stays as it was.
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                // The cached source must be updated before any entry is written, because
                // ApplyVisualAlarmEntry reads deviceConfiguration.VisualAlarm.Source both to
                // convert the ranges and to address its request.
                this.deviceConfiguration.VisualAlarm.Source = source;
            }

            //
            // Write entries
            //

            VisualAlarmEntry uiEntry;
            // These two variables are reused by all eight row blocks. Each block creates a fresh
            // uiEntry, so LED bits from one row never carry over into the next.
            VisualAlarmEntry configEntry;

            {
                // Row 1 builds an entry from the controls by OR-ing in one LED flag per ticked
                // box, so blue and red ticked gives Blue | Red. The ranges are taken as shown,
                // still in the display unit.
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 0;
                if (this.blueCheckBox1.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox1.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox1.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown1.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown1.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][0];

                // This first comparison uses unconverted range values. ApplyVisualAlarmEntry
                // converts them and compares again before deciding to write.
                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                // Rows 2 to 8 repeat this block with Index and list position 1 to 7, the same
                // positions that FillAlarmEntries loads into these controls.
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 1;
                if (this.blueCheckBox2.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox2.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox2.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown2.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown2.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][1];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 2;
                if (this.blueCheckBox3.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox3.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox3.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown3.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown3.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][2];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 3;
                if (this.blueCheckBox4.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox4.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox4.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown4.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown4.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][3];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 4;
                if (this.blueCheckBox5.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox5.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox5.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown5.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown5.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][4];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 5;
                if (this.blueCheckBox6.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox6.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox6.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown6.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown6.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][5];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 6;
                if (this.blueCheckBox7.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox7.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox7.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown7.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown7.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][6];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }

            {
                uiEntry = new VisualAlarmEntry();
                uiEntry.Index = 7;
                if (this.blueCheckBox8.Checked)
                {
                    uiEntry.LED |= LED.Blue;
                }
                if (this.greenCheckBox8.Checked)
                {
                    uiEntry.LED |= LED.Green;
                }
                if (this.redCheckBox8.Checked)
                {
                    uiEntry.LED |= LED.Red;
                }
                uiEntry.MinRange = this.MinRangeNumericUpdown8.Value;
                uiEntry.MaxRange = this.MaxRangeNumericUpDown8.Value;

                configEntry = this.deviceConfiguration.VisualAlarm.Entries[source][7];

                if (!uiEntry.Equals(configEntry))
                {
                    this.ApplyVisualAlarmEntry(uiEntry, configEntry);
                }
            }
        }

        /// <summary>
        /// Converts the row's ranges in place from the display unit, using the cached alarm source,
        /// and writes only if the converted entry still differs from the cached one. The request
        /// has one leading byte followed by the source, the index, the two encoded ranges and the
        /// LED flags, and the seven-byte reply must echo those seven values in the same order.
        /// </summary>
        private void ApplyVisualAlarmEntry(VisualAlarmEntry uiEntry, VisualAlarmEntry configEntry)
        {
            uiEntry.MinRange = FahrenheitConverterUtil.FromFahrenheit(uiEntry.MinRange, fahrenheit, deviceConfiguration.VisualAlarm.Source);
            uiEntry.MaxRange = FahrenheitConverterUtil.FromFahrenheit(uiEntry.MaxRange, fahrenheit, deviceConfiguration.VisualAlarm.Source);

            // This second comparison means a row that differed only before conversion causes no
            // write.
            if (!uiEntry.Equals(configEntry))
            {
                Byte[] bufferMin = ByteUtil.TemperatureToBytes(uiEntry.MinRange);
                Byte[] bufferMax = ByteUtil.TemperatureToBytes(uiEntry.MaxRange);

                // The source, the index and the LED flags are each cast to a single byte, so only
                // their low eight bits are sent and compared with the reply.
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 110, (byte)this.deviceConfiguration.VisualAlarm.Source, (byte)uiEntry.Index,
                    bufferMin[0], bufferMin[1], bufferMax[0], bufferMax[1], (byte)uiEntry.LED }, 7);

                if ((result[0] != (byte)this.deviceConfiguration.VisualAlarm.Source) || (result[1] != (byte)uiEntry.Index)
                    || (result[2] != bufferMin[0]) || (result[3] != bufferMin[1]) || (result[4] != bufferMax[0]) || (result[5] != bufferMax[1])
                    || (result[6] != (byte)uiEntry.LED))
                {
                    throw new IOException();
                }

                // Copy overwrites the cached entry object held in Entries with the converted
                // values, so later comparisons see exactly what the device accepted.
                configEntry.Copy(uiEntry);
            }
        }

        /// <summary>
        /// Writes configuration of the field calibration.
        /// </summary>
        /// <exception cref="IOException">
        /// An I/O error has occurred.
        /// </exception>
        public void ApplyFieldCalibration()
        {
            //
            // Write ratio offset
            //

            Decimal offset = FahrenheitConverterUtil.FromFahrenheitDifference(this.RatioFieldCalibrationOffsetNumericUpDown.Value, fahrenheit);

            // Writes the user field calibration in this order: ratio offset, ratio gain, bottom
            // offset, bottom gain, top offset, top gain. Offsets go through
            // FromFahrenheitDifference and TemperatureToBytes, and gains are taken as entered and
            // encoded with GainToBytes. Offsets and gains use different first request bytes, and
            // the second byte is 0, 1 or 2 for ratio, bottom and top.
            if (offset != this.deviceConfiguration.UserFieldCalibration.RatioOffset)
            {
                Byte[] writeto = ByteUtil.TemperatureToBytes(offset);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 24, 0, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.UserFieldCalibration.RatioOffset = offset;
            }

            //
            // Write ratio gain
            //

            Decimal gain = this.RatioFieldCalibrationGainNumericUpDown.Value;

            // The gain is compared and cached exactly as entered, with no unit conversion, unlike
            // the offsets around it.
            if (gain != this.deviceConfiguration.UserFieldCalibration.RatioGain)
            {
                Byte[] writeto = ByteUtil.GainToBytes(gain);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 25, 0, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.UserFieldCalibration.RatioGain = gain;
            }

            //
            // Write bottom offset
            //

            offset = FahrenheitConverterUtil.FromFahrenheitDifference(this.BottomFieldCalibrationOffsetNumericUpDown.Value, fahrenheit);

            // The bottom offset follows the same steps as the ratio offset, with second request
            // byte 1; an echo mismatch here leaves the bottom and top values after it unwritten.
            if (offset != this.deviceConfiguration.UserFieldCalibration.BottomOffset)
            {
                Byte[] writeto = ByteUtil.TemperatureToBytes(offset);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 24, 1, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.UserFieldCalibration.BottomOffset = offset;
            }

            //
            // Write bottom gain
            //

            gain = this.BottomFieldCalibrationGainNumericUpDown.Value;

            if (gain != this.deviceConfiguration.UserFieldCalibration.BottomGain)
            {
                Byte[] writeto = ByteUtil.GainToBytes(gain);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 25, 1, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.UserFieldCalibration.BottomGain = gain;
            }

            //
            // Write top offset
            //

            offset = FahrenheitConverterUtil.FromFahrenheitDifference(this.TopFieldCalibrationOffsetNumericUpDown.Value, fahrenheit);

            // The top offset follows the same steps, with second request byte 2.
            if (offset != this.deviceConfiguration.UserFieldCalibration.TopOffset)
            {
                Byte[] writeto = ByteUtil.TemperatureToBytes(offset);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 24, 2, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.UserFieldCalibration.TopOffset = offset;
            }

            //
            // Write top gain
            //

            gain = this.TopFieldCalibrationGainNumericUpDown.Value;

            if (gain != this.deviceConfiguration.UserFieldCalibration.TopGain)
            {
                Byte[] writeto = ByteUtil.GainToBytes(gain);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 25, 2, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.UserFieldCalibration.TopGain = gain;
            }
        }

        /// <summary>
        /// General settings are written before post-processing, so an IOException in ApplyGeneral
        /// leaves every hold and averaging setting unwritten.
        /// </summary>
        private void ApplySignalProcessing()
        {
            this.ApplyGeneral();
            this.ApplyPostProcessing();
        }

        /// <summary>
        /// Writes emissivity, slope, multi drop address, checksum flag, process source, main
        /// display source and the max attenuation settings. Most of these use the four-byte request
        /// with a two-byte echo; multi drop, checksum, process source and main display source
        /// instead send two bytes and expect a one-byte echo.
        /// </summary>
        private void ApplyGeneral()
        {
            //
            // Write emissivity
            //

            if (this.EmissivityNumericUpDown.Value != this.deviceConfiguration.Emissivity)
            {
                // Emissivity and slope are compared without unit conversion and encoded with the
                // one-argument DecimalToBytes.
                Byte[] writeto = ByteUtil.DecimalToBytes(this.EmissivityNumericUpDown.Value);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 4, 0, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.Emissivity = this.EmissivityNumericUpDown.Value;
            }

            //
            // Write slope
            //

            if (this.SlopeNumericUpDown.Value != this.deviceConfiguration.Slope)
            {
                Byte[] writeto = ByteUtil.DecimalToBytes(this.SlopeNumericUpDown.Value);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 4, 1, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.Slope = this.SlopeNumericUpDown.Value;
            }

            //
            // Write multi drop address
            //

            if (this.MultiDropNumericUpDown.Value != this.deviceConfiguration.MultiDropAddress)
            {

                // The spin box value is cast to a single byte, and the cache stores that same
                // cast, so the cached address always matches the byte sent.
                Byte[] writeto = { (byte)this.MultiDropNumericUpDown.Value };
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 16, writeto[0] }, 1);
                if (result[0] != writeto[0])
                {
                    throw new IOException();
                }
                this.deviceConfiguration.MultiDropAddress = (byte)this.MultiDropNumericUpDown.Value;
            }

            //
            // Write check sum setting
            //

            if (this.deviceConfiguration.CheckSum != this.CheckSumCheckBox.Checked)
            {
                // Only the second byte of BoolToBytes's result is sent and compared with the
                // one-byte reply.
                Byte[] writeto = ByteUtil.BoolToBytes(this.CheckSumCheckBox.Checked);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 45, writeto[1] }, 1);
                if (result[0] != writeto[1])
                {
                    throw new IOException();
                }
                this.deviceConfiguration.CheckSum = this.CheckSumCheckBox.Checked;
                // UseCheckSum on the manager is switched only after the device has echoed the new
                // setting. The echo itself is therefore read under the old setting, and every
                // request after it uses the new one.
                this.usbManager.UseCheckSum = this.CheckSumCheckBox.Checked;
            }

            //
            // Write process source
            //

            ProcessSource PSource = (ProcessSource)this.ProcessSourceComboBox.SelectedItem;
            if (this.deviceConfiguration.ProcessSource != PSource)
            {
                Byte[] writeto = ByteUtil.EnumToBytes(PSource);
                // The byte sent is the second byte of Int16ToBytes applied to the selected index,
                // not the enum encoding computed just above it.
                Byte[] writeto2 = ByteUtil.Int16ToBytes(this.ProcessSourceComboBox.SelectedIndex);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 108, writeto2[1] }, 1);
                if (result[0] != writeto2[1])
                {
                    throw new IOException();
                }
                // The cache is set from the selected index through EnumUtil.Get while the
                // comparison used the selected item, so the combo item order must match the
                // ProcessSource values. Afterwards the main form, reached by casting
                // state.MainForm to MainForm, refills its current value box.
                this.deviceConfiguration.ProcessSource = EnumUtil.Get<ProcessSource>(this.ProcessSourceComboBox.SelectedIndex);
                ((MainForm)state.MainForm).FillCurrentValueBox();
            }

            //
            // Write main display source
            //

            Source MDSource = (Source)this.MainDisplaySourceComboBox.SelectedItem;
            // For the main display source, only the second byte of EnumToBytes is sent and echoed.
            if (this.deviceConfiguration.MainDisplaySource != MDSource)
            {
                Byte[] writeto = ByteUtil.EnumToBytes(MDSource);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 115, writeto[1] }, 1);
                if (result[0] != writeto[1])
                {
                    throw new IOException();
                }
                this.deviceConfiguration.MainDisplaySource = MDSource;
            }

            //
            // Write max attenuation
            //

            if (this.deviceConfiguration.MaxAttenuation != this.MaxAttenuationNumericUpDown.Value)
            {
                // The max attenuation value is compared with no unit conversion and encoded with
                // TemperatureToBytes.
                Byte[] writeto = ByteUtil.TemperatureToBytes(this.MaxAttenuationNumericUpDown.Value);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 18, 0, writeto[0], writeto[1] }, 2);
                // Either echo byte differing is a mismatch. The cache is set from the decoded
                // echo, not from the spin box value.
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.MaxAttenuation = ByteUtil.BytesToTemperature(result);
            }

            // The mode comes from the combo's selected item and is sent as both EnumToBytes bytes
            // with a two-byte echo, unlike the main display source, which sends one byte.
            MaxAttenuationMode mAttMode = (MaxAttenuationMode)this.MaxAttenuationComboBox.SelectedItem;
            if (this.deviceConfiguration.MaxAttenuationMode != mAttMode)
            {
                Byte[] writeto = ByteUtil.EnumToBytes(mAttMode);
                byte[] result = this.usbManager.WriteAndRead(new byte[] { 18, 1, writeto[0], writeto[1] }, 2);
                if ((result[0] != writeto[0]) || (result[1] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.MaxAttenuationMode = mAttMode;
            }

            // The fixed value is written through tryWriteParam with a two-byte prefix and the
            // encoded value. Its bool result decides whether the cache is updated; no IOException
            // is raised here on false, so Apply carries on and no error is shown.
            if (deviceConfiguration.MaxAttenuationFixedValue != FixedTRatioValueNumericUpDown.Value)
            {
                Byte[] writeto = ByteUtil.TemperatureToBytes(this.FixedTRatioValueNumericUpDown.Value);
                bool result = this.usbManager.tryWriteParam(new byte[] { 18, 2 }, writeto);
                if (result)
                {
                    this.deviceConfiguration.MaxAttenuationFixedValue = FixedTRatioValueNumericUpDown.Value;
                }
            }
        }

        /// <summary>
        /// Maps each tab page's Name to its writer and runs them in TabPages order, not in the
        /// order they were added. Every tab page in the control needs an entry: a missing name
        /// raises KeyNotFoundException, which the IOException handler does not catch, and two pages
        /// with the same Name make Add throw before anything is written.
        /// </summary>
        private void Apply()
        {
            Dictionary<String, Action> actions = new Dictionary<string, Action>();

            actions.Add(this.SignalProcessingTabPage.Name, this.ApplySignalProcessing);
            actions.Add(this.OutputTabPage.Name, this.ApplyOutput);
            actions.Add(this.IOPinTabPage.Name, this.ApplyIOPins);
            actions.Add(this.VisualAlarmTabPage.Name, this.ApplyVisualAlarm);
            // The advanced settings page runs the user field calibration writer, while the field
            // calibration page runs the Disti writer.
            actions.Add(this.AdvancedSettingsTabPage.Name, this.ApplyFieldCalibration);
            actions.Add(this.fieldCalibrationTabPage.Name, this.ApplyFieldCalibrationDisti);

            try
            {
                // A failing writer ends the loop. Tabs already applied keep their device writes
                // and cache updates, and the tabs after it are skipped.
                foreach (TabPage tabPage in this.ParameterTabControl.TabPages)
                {
                    actions[tabPage.Name].Invoke();
                }
            }
            catch (IOException ex)
            {
                // The error is shown through the shared state and not rethrown, so callers such as
                // OKButton_Click carry on after it.
                state.ShowError(ex);
            }
        }

        /// <summary>
        /// Writes six field calibration values, each with a nine-byte request whose third byte
        /// differs per value. The four-byte reply must be two zero bytes followed by the encoded
        /// value. Offsets go through FromFahrenheitDifference and TemperatureToBytes, and gains
        /// through GainToBytes.
        /// </summary>
        private void ApplyFieldCalibrationDisti()
        {
            // Set to true by every section that writes a value, and used to decide whether the
            // closing request is sent.
            bool paramsChanged = false;
            Byte[] writeto;
            Byte[] result;

            //
            // Write ratio offset
            //
            decimal offset = FahrenheitConverterUtil.FromFahrenheitDifference(this.ratioOffsetDistiNumericUpDown.Value, fahrenheit);
            if (offset != this.deviceConfiguration.DistiFieldCalibration.RatioOffset)
            {
                writeto = ByteUtil.TemperatureToBytes(offset);
                // For example, if the encoded offset is {a, b}, the only accepted reply is {0, 0,
                // a, b}; any other reply throws and leaves this offset uncached.
                result = this.usbManager.WriteAndRead(new byte[] { 60, 4, 0, 0, 0, 0, 0, writeto[0], writeto[1] }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != writeto[0]) || (result[3] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.DistiFieldCalibration.RatioOffset = offset;
                paramsChanged = true;
            }

            //
            // Write ratio gain
            //

            decimal gain = this.ratioGainDistiNumericUpDown.Value;
            if (gain != this.deviceConfiguration.DistiFieldCalibration.RatioGain)
            {
                writeto = ByteUtil.GainToBytes(gain);
                // Gains are compared and cached as entered, with no unit conversion.
                result = this.usbManager.WriteAndRead(new byte[] { 60, 4, 16, 0, 0, 0, 0, writeto[0], writeto[1] }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != writeto[0]) || (result[3] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.DistiFieldCalibration.RatioGain = gain;
                paramsChanged = true;
            }

            //
            // Write bottom offset
            //

            offset = FahrenheitConverterUtil.FromFahrenheitDifference(this.bottomOffsetDistiNumericUpDown.Value, fahrenheit);
            if (offset != this.deviceConfiguration.DistiFieldCalibration.BottomOffset)
            {
                writeto = ByteUtil.TemperatureToBytes(offset);
                result = this.usbManager.WriteAndRead(new byte[] { 60, 4, 1, 0, 0, 0, 0, writeto[0], writeto[1] }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != writeto[0]) || (result[3] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.DistiFieldCalibration.BottomOffset = offset;
                paramsChanged = true;
            }

            //
            // Write bottom gain
            //
            gain = this.bottomGainDistiNumericUpDown.Value;
            if (gain != this.deviceConfiguration.DistiFieldCalibration.BottomGain)
            {
                writeto = ByteUtil.GainToBytes(gain);
                result = this.usbManager.WriteAndRead(new byte[] { 60, 4, 17, 0, 0, 0, 0, writeto[0], writeto[1] }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != writeto[0]) || (result[3] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.DistiFieldCalibration.BottomGain = gain;
                paramsChanged = true;
            }

            //
            // Write top offset
            //

            offset = FahrenheitConverterUtil.FromFahrenheitDifference(this.topOffsetDistiNUmericUpDown.Value, fahrenheit);
            if (offset != this.deviceConfiguration.DistiFieldCalibration.TopOffset)
            {
                writeto = ByteUtil.TemperatureToBytes(offset);
                result = this.usbManager.WriteAndRead(new byte[] { 60, 4, 2, 0, 0, 0, 0, writeto[0], writeto[1] }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != writeto[0]) || (result[3] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.DistiFieldCalibration.TopOffset = offset;
                paramsChanged = true;
            }

            //
            // Write top gain
            //
            gain = this.topGainDistiNumericUpDown.Value;
            if (gain != this.deviceConfiguration.DistiFieldCalibration.TopGain)
            {
                writeto = ByteUtil.GainToBytes(gain);
                result = this.usbManager.WriteAndRead(new byte[] { 60, 4, 18, 0, 0, 0, 0, writeto[0], writeto[1] }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != writeto[0]) || (result[3] != writeto[1]))
                {
                    throw new IOException();
                }
                this.deviceConfiguration.DistiFieldCalibration.TopGain = gain;
                paramsChanged = true;
            }

            // The closing fixed request is sent only when at least one of the six values was
            // written, and its reply must match exactly. When all six equal the cache, nothing is
            // sent, and an exception in an earlier section also leaves it unsent.
            if (paramsChanged)
            {
                result = this.usbManager.WriteAndRead(new byte[] { 60, 240, 2, 0, 0, 0, 0, 202, 28 }, 4);
                if ((result[0] != 0) || (result[1] != 0) || (result[2] != 202) || (result[3] != 28))
                {
                    throw new IOException();
                }
            }
        }

        /// <summary>
        /// Apply handles IOException itself, so the form closes even after an error has been shown.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            Apply();
            Close();
        }
    }
}

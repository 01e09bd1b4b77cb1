/*
 * Edits one output's alarm settings and writes changes to the device over USB. Fill loads an
 * Output's Alarm into the combo boxes and number fields. AdjustBoundaries sets the allowed ranges
 * for a source and remembers the device info and unit choice. Apply sends each changed field to
 * the device and copies it into Alarm once the device echoes it back. Picking another source
 * re-runs the range and unit adjustment, and every edit is passed on through ValueChanged.
 */
using TelroTor.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace TelroTor
{
    public partial class AlarmOutputControl : UserControl
    {
        /// <summary>
        /// Both unit labels, which AdjustUnit retargets together when the source changes.
        /// </summary>
        private List<UnitLabel> unitLabels = new List<UnitLabel>();
        /// <summary>
        /// Set by AdjustBoundaries; while it is null, source changes adjust neither ranges nor
        /// units.
        /// </summary>
        private DeviceInfo deviceInfo;
        private bool fahrenheit;

        public AlarmOutputControl()
        {
            InitializeComponent();

            unitLabels.Add(ThresholdUnitLabel);
            unitLabels.Add(HysteresisUnitLabel);
        }

        public Alarm Alarm { get; set; }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Relays value and selection changes from the inner controls. Subscribers receive the
        /// inner control as sender, not this control.
        /// </summary>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Writes only the fields whose on-screen value differs from Alarm, one request per field.
        /// Each request is five bytes: 0x11, the output index, a field code from 0x20 to 0x26, and
        /// two value bytes. Two bytes are then read back. A reply that does not repeat the value
        /// bytes throws IOException, so fields written earlier stay updated and later ones are
        /// skipped. Alarm takes a value only after its echo matches.
        /// </summary>
        internal void Apply(UsbManager usbManager, Output output, bool fahrenheit)
        {
            Alarm = output.Alarm;

            // Source goes first because the threshold and hysteresis conversions below read
            // Alarm.Source, which by then holds the new source.
            if (this.SourceComboBox.SelectedIndex != (int)Alarm.Source)
            {
                byte[] selectedSourceBytes = ByteUtil.Int16ToBytes(this.SourceComboBox.SelectedIndex);
                byte[] receivedSourceBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x20, selectedSourceBytes[0], selectedSourceBytes[1] }, 2);
                if (receivedSourceBytes[0] != selectedSourceBytes[0]
                    || receivedSourceBytes[1] != selectedSourceBytes[1])
                {
                    throw new IOException();
                }
                Alarm.Source = EnumUtil.Get<Source>(this.SourceComboBox.SelectedIndex);
            }

            // The field shows the display unit, so it is converted back with the source before
            // being compared with the stored threshold.
            decimal newThreshold = FahrenheitConverterUtil.FromFahrenheit(this.ThresholdNumericUpDown.Value, fahrenheit, Alarm.Source);
            if (Alarm.Threshold != newThreshold)
            {
                byte[] convertedNewValueBytes = ByteUtil.TemperatureToBytes(newThreshold);
                byte[] receivedValueBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x21, convertedNewValueBytes[0], convertedNewValueBytes[1] }, 2);
                if (receivedValueBytes[0] != convertedNewValueBytes[0]
                    || receivedValueBytes[1] != convertedNewValueBytes[1])
                {
                    throw new IOException();
                }
                Alarm.Threshold = newThreshold;
            }

            // Hysteresis is a difference, so it uses the difference conversion. Its bytes come
            // from DecimalToBytes with 10 rather than from the temperature encoding used for the
            // threshold.
            decimal newHysteresis = FahrenheitConverterUtil.FromFahrenheitDifference(this.HysteresisNumericUpDown.Value, fahrenheit, Alarm.Source);
            if (Alarm.Hysteresis != newHysteresis)
            {
                byte[] convertedNewValueBytes = ByteUtil.DecimalToBytes(newHysteresis, 10);
                byte[] receivedValueBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x22, convertedNewValueBytes[0], convertedNewValueBytes[1] }, 2);
                if (receivedValueBytes[0] != convertedNewValueBytes[0]
                    || receivedValueBytes[1] != convertedNewValueBytes[1])
                {
                    throw new IOException();
                }
                Alarm.Hysteresis = newHysteresis;
            }

            // On and off values are sent as shown, with no Fahrenheit conversion.
            decimal newValueOff = this.AlarmOffNumericUpDown.Value;
            if (Alarm.OffValue != newValueOff)
            {
                byte[] convertedNewValueBytes = ByteUtil.DecimalToBytes(newValueOff);
                byte[] receivedValueBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x23, convertedNewValueBytes[0], convertedNewValueBytes[1] }, 2);
                if (receivedValueBytes[0] != convertedNewValueBytes[0]
                    || receivedValueBytes[1] != convertedNewValueBytes[1])
                {
                    throw new IOException();
                }
                Alarm.OffValue = newValueOff;
            }

            decimal newValueOn = this.AlarmOnNumericUpDown.Value;
            if (Alarm.OnValue != newValueOn)
            {
                byte[] convertedNewValueBytes = ByteUtil.DecimalToBytes(newValueOn);
                byte[] receivedValueBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x24, convertedNewValueBytes[0], convertedNewValueBytes[1] }, 2);
                if (receivedValueBytes[0] != convertedNewValueBytes[0]
                    || receivedValueBytes[1] != convertedNewValueBytes[1])
                {
                    throw new IOException();
                }
                Alarm.OnValue = newValueOn;
            }

            // The combo box index is compared with and sent as the enum's number, so the bound
            // item order must match those numbers.
            if (this.NormallyComboBox.SelectedIndex != (int)Alarm.Normally)
            {
                byte[] selectedBytes = ByteUtil.Int16ToBytes(this.NormallyComboBox.SelectedIndex);
                byte[] receivedBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x25, selectedBytes[0], selectedBytes[1] }, 2);
                if (receivedBytes[0] != selectedBytes[0]
                    || receivedBytes[1] != selectedBytes[1])
                {
                    throw new IOException();
                }
                Alarm.Normally = EnumUtil.Get<Normally>(this.NormallyComboBox.SelectedIndex);
            }

            if (this.DifferenceModeComboBox.SelectedIndex != (int)Alarm.DifferenceMode)
            {
                byte[] selectedBytes = ByteUtil.Int16ToBytes(this.DifferenceModeComboBox.SelectedIndex);
                byte[] receivedBytes = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x26, selectedBytes[0], selectedBytes[1] }, 2);
                if (receivedBytes[0] != selectedBytes[0]
                    || receivedBytes[1] != selectedBytes[1])
                {
                    throw new IOException();
                }
                Alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(this.DifferenceModeComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Fill and Load both call this.
        /// </summary>
        private void BindEnumsToComboBoxes()
        {
            FormUtil.BindEnumToComboBox<DifferenceMode>(DifferenceModeComboBox);
            FormUtil.BindEnumToComboBox<Source>(SourceComboBox);
            FormUtil.BindEnumToComboBox<Normally>(NormallyComboBox);
        }

        internal void Fill(Output output, bool fahrenheit)
        {
            // Binding first gives the SelectedItem assignments below enum items to match.
            BindEnumsToComboBoxes();

            Alarm = output.Alarm;

            // This can fire SourceComboBox_SelectedIndexChanged, which adjusts ranges and units
            // once AdjustBoundaries has stored device info.
            this.SourceComboBox.SelectedItem = Alarm.Source;
            // Threshold and hysteresis are converted into the display unit; on and off values are
            // shown as stored.
            FormUtil.SetNumericUpDown(this.ThresholdNumericUpDown, FormUtil.Convert(Alarm.Threshold, fahrenheit, Alarm.Source));
            FormUtil.SetNumericUpDown(this.HysteresisNumericUpDown, FormUtil.ConvertDifference(Alarm.Hysteresis, fahrenheit, Alarm.Source));
            FormUtil.SetNumericUpDown(this.AlarmOnNumericUpDown, Alarm.OnValue);
            FormUtil.SetNumericUpDown(this.AlarmOffNumericUpDown, Alarm.OffValue);
            this.NormallyComboBox.SelectedItem = Alarm.Normally;
            this.DifferenceModeComboBox.SelectedItem = Alarm.DifferenceMode;
        }

        /// <summary>
        /// Stores the device info and unit choice for later source changes, then sets ranges. For
        /// Attenuation, TempHead and TempBox the threshold runs 0 to 100. Otherwise it spans the
        /// model's min and max temperature in the display unit. NumericUpDown pulls its current
        /// value into a new range, which can raise ValueChanged.
        /// </summary>
        internal void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit, Source source)
        {
            this.deviceInfo = deviceInfo;
            this.fahrenheit = fahrenheit;

            if (source == Source.Attenuation || source == Source.TempHead || source == Source.TempBox)
            {
                this.ThresholdNumericUpDown.Minimum = 0;
                this.ThresholdNumericUpDown.Maximum = 100;
            }
            else
            {
                this.ThresholdNumericUpDown.Minimum = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.minTemp, fahrenheit);
                this.ThresholdNumericUpDown.Maximum = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.maxTemp, fahrenheit);
            }

            // These ranges are the same for every source.
            this.HysteresisNumericUpDown.Minimum = 0;
            this.HysteresisNumericUpDown.Maximum = 10000;

            this.AlarmOffNumericUpDown.Minimum = 0;
            this.AlarmOffNumericUpDown.Maximum = 65;
            this.AlarmOnNumericUpDown.Minimum = 0;
            this.AlarmOnNumericUpDown.Maximum = 65;
        }

        private void AlarmOutputControl_Load(object sender, EventArgs e)
        {
            BindEnumsToComboBoxes();
        }

        /// <summary>
        /// Turns either '.' or ',' into the first character of the current culture's decimal
        /// separator. For example, in a comma culture a typed '.' becomes ','.
        /// </summary>
        private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void SourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped until AdjustBoundaries has run, including the selection changes caused by
            // binding the enums.
            if (deviceInfo != null)
            {
                Source source = (Source)this.SourceComboBox.SelectedItem;
                AdjustBoundaries(this.deviceInfo, this.fahrenheit, source);
                AdjustUnit(this.fahrenheit, source);
            }
        }

        /// <summary>
        /// Gives both unit labels the unit that Enums.GetUnit picks for the source and display
        /// choice.
        /// </summary>
        private void AdjustUnit(bool fahrenheit, Source source)
        {
            Unit unit = Enums.GetUnit(source, fahrenheit);

            foreach (UnitLabel unitLabel in unitLabels)
            {
                unitLabel.Unit = unit;
            }
        }
    }
}

/*
 * Edits the analog settings of one device output and writes them to the device. Fill copies the
 * output's cached AnalogOutput into the controls and shows temperatures in the source's display
 * unit. AdjustBoundaries sets the control limits from the source and the device model, and a
 * source change reruns it and relabels the units once DeviceInfo is set. Apply converts
 * temperatures back, compares each control with the cache and sends only the changed values, one
 * register per write, through the USB manager.
 */
using TelroTor.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace TelroTor
{
    /// <summary>
    /// The analog settings of one output: source, the temperature span Tmin..Tmax mapped to the
    /// output values ValueMin..ValueMax, and the fail-safe values below and above the range.
    /// </summary>
    public partial class AnalogOutputControl : UserControl
    {
        /// <summary>
        /// The temperature unit labels, relabelled together when the source changes.
        /// </summary>
        private List<UnitLabel> unitLabels = new List<UnitLabel>();
        /// <summary>
        /// The display-unit flag from the last Fill or AdjustBoundaries, reused when the user
        /// changes the source.
        /// </summary>
        private bool fahrenheit;

        public AnalogOutputControl()
        {
            InitializeComponent();

            // AdjustUnit sets only the labels in this list, so a new temperature label must be
            // added here to follow the source.
            unitLabels.Add(TminUnitLabel);
            unitLabels.Add(TmaxUnitLabel);
            unitLabels.Add(FailSafeMinRangeUnitLabel);
            unitLabels.Add(FailSafeMaxRangeUnitLabel);
        }

        /// <summary>
        /// The settings object last filled or applied. Because Analog.Source is assigned through
        /// this property, AnalogOutput is a class, so updates made here change output.Analog
        /// itself.
        /// </summary>
        public AnalogOutput Analog { get; set; }

        public DeviceInfo DeviceInfo { get; set; }

        /// <summary>
        /// Raised for a change in any source, value or fail-safe control, with that control as
        /// sender. It also fires when Fill or new limits change a value, not only on user input.
        /// </summary>
        public event EventHandler ValueChanged;

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Writes each setting whose control differs from the cached AnalogOutput and updates the
        /// cache only after the device echoed both value bytes; a mismatch throws IOException and
        /// leaves the later settings unwritten. The source goes first, as the temperature
        /// conversions below use it.
        /// </summary>
        internal void Apply(UsbManager usbManager, Output output, bool fahrenheit)
        {
            Analog = output.Analog;

            // The selected index is treated as the numeric Source value, both for the comparison
            // and for the bytes sent.
            if (this.SourceComboBox.SelectedIndex != (int)Analog.Source)
            {
                Write(usbManager, output, 0x10, ByteUtil.Int16ToBytes(this.SourceComboBox.SelectedIndex));
                Analog.Source = EnumUtil.Get<Source>(this.SourceComboBox.SelectedIndex);
            }
            if (this.ValueMinNumericUpDown.Value != Analog.ValueMin)
            {
                Write(usbManager, output, 0x11, ByteUtil.DecimalToBytes(this.ValueMinNumericUpDown.Value));
                Analog.ValueMin = this.ValueMinNumericUpDown.Value;
            }
            if (this.ValueMaxNumericUpDown.Value != Analog.ValueMax)
            {
                Write(usbManager, output, 0x12, ByteUtil.DecimalToBytes(this.ValueMaxNumericUpDown.Value));
                Analog.ValueMax = this.ValueMaxNumericUpDown.Value;
            }
            // Converted back to the stored unit before the comparison, so a temperature shown in
            // Fahrenheit but unchanged is not written again.
            decimal tmin = FahrenheitConverterUtil.FromFahrenheit(this.TminNumericUpDown.Value, fahrenheit, Analog.Source);
            if (tmin != Analog.Tmin)
            {
                Write(usbManager, output, 0x13, ByteUtil.TemperatureToBytes(tmin));
                Analog.Tmin = tmin;
            }
            decimal tmax = FahrenheitConverterUtil.FromFahrenheit(this.TmaxNumericUpDown.Value, fahrenheit, Analog.Source);
            if (tmax != Analog.Tmax)
            {
                Write(usbManager, output, 0x14, ByteUtil.TemperatureToBytes(tmax));
                Analog.Tmax = tmax;
            }
            if (this.FailSafeMinValueNumericUpDown.Value != Analog.FailSafeMinValue)
            {
                Write(usbManager, output, 0x18, ByteUtil.DecimalToBytes(this.FailSafeMinValueNumericUpDown.Value));
                Analog.FailSafeMinValue = this.FailSafeMinValueNumericUpDown.Value;
            }
            if (this.FailSafeMaxValueNumericUpDown.Value != Analog.FailSafeMaxValue)
            {
                Write(usbManager, output, 0x19, ByteUtil.DecimalToBytes(this.FailSafeMaxValueNumericUpDown.Value));
                Analog.FailSafeMaxValue = this.FailSafeMaxValueNumericUpDown.Value;
            }
            decimal minRange = FahrenheitConverterUtil.FromFahrenheit(this.FailSafeMinRangeNumericUpDown.Value, fahrenheit, Analog.Source);
            if (minRange != Analog.FailSafeMinRange)
            {
                Write(usbManager, output, 0x1A, ByteUtil.TemperatureToBytes(minRange));
                Analog.FailSafeMinRange = minRange;
            }
            decimal maxRange = FahrenheitConverterUtil.FromFahrenheit(this.FailSafeMaxRangeNumericUpDown.Value, fahrenheit, Analog.Source);
            if (maxRange != Analog.FailSafeMaxRange)
            {
                Write(usbManager, output, 0x1B, ByteUtil.TemperatureToBytes(maxRange));
                Analog.FailSafeMaxRange = maxRange;
            }
            if (this.FailSafeMinActiveCheckBox.Checked != Analog.FailSafeMinActive)
            {
                Write(usbManager, output, 0x1C, ByteUtil.BoolToBytes(this.FailSafeMinActiveCheckBox.Checked));
                Analog.FailSafeMinActive = this.FailSafeMinActiveCheckBox.Checked;
            }
            if (this.FailSafeMaxActiveCheckBox.Checked != Analog.FailSafeMaxActive)
            {
                Write(usbManager, output, 0x1D, ByteUtil.BoolToBytes(this.FailSafeMaxActiveCheckBox.Checked));
                Analog.FailSafeMaxActive = this.FailSafeMaxActiveCheckBox.Checked;
            }
        }

        /// <summary>
        /// Sends one output register (11 index sub value) and checks that the device echoes both
        /// value bytes.
        /// </summary>
        private static void Write(UsbManager usbManager, Output output, byte sub, byte[] value)
        {
            // Two bytes are read back, and these are all that Write checks.
            byte[] received = usbManager.WriteAndRead(new byte[] { 0x11, output.index, sub, value[0], value[1] }, 2);
            // A failed echo stops Apply here, and the matching cache update in Apply is skipped.
            if (received[0] != value[0] || received[1] != value[1])
            {
                throw new IOException();
            }
        }

        private void BindEnumsToComboBoxes()
        {
            FormUtil.BindEnumToComboBox<Source>(SourceComboBox);
        }

        /// <summary>
        /// Temperatures are shown in the display unit of the source; output values as stored.
        /// </summary>
        internal void Fill(Output output, bool fahrenheit)
        {
            // Fill binds the list itself so that the source can be selected even if the control
            // has not loaded yet.
            BindEnumsToComboBoxes();

            Analog = output.Analog;
            // Set before the source is selected, because that selection can raise
            // SourceComboBox_SelectedIndexChanged, which reads this field.
            this.fahrenheit = fahrenheit;

            this.SourceComboBox.SelectedItem = Analog.Source;
            // Called directly because the selection handler relabels the units only once
            // DeviceInfo is set.
            AdjustUnit(fahrenheit, Analog.Source);
            FormUtil.SetNumericUpDown(this.ValueMinNumericUpDown, Analog.ValueMin);
            FormUtil.SetNumericUpDown(this.ValueMaxNumericUpDown, Analog.ValueMax);
            // The stored temperature is converted for display, and Apply reverses this with
            // FromFahrenheit.
            FormUtil.SetNumericUpDown(this.TminNumericUpDown, FormUtil.Convert(Analog.Tmin, fahrenheit, Analog.Source));
            FormUtil.SetNumericUpDown(this.TmaxNumericUpDown, FormUtil.Convert(Analog.Tmax, fahrenheit, Analog.Source));
            FormUtil.SetNumericUpDown(this.FailSafeMinValueNumericUpDown, Analog.FailSafeMinValue);
            FormUtil.SetNumericUpDown(this.FailSafeMaxValueNumericUpDown, Analog.FailSafeMaxValue);
            FormUtil.SetNumericUpDown(this.FailSafeMinRangeNumericUpDown, FormUtil.Convert(Analog.FailSafeMinRange, fahrenheit, Analog.Source));
            FormUtil.SetNumericUpDown(this.FailSafeMaxRangeNumericUpDown, FormUtil.Convert(Analog.FailSafeMaxRange, fahrenheit, Analog.Source));
            this.FailSafeMinActiveCheckBox.Checked = Analog.FailSafeMinActive;
            this.FailSafeMaxActiveCheckBox.Checked = Analog.FailSafeMaxActive;
        }

        /// <summary>
        /// Temperature bounds as in AlarmOutputControl: 0 to 100 for attenuation, head and box,
        /// else the model's range; output values 0 to 65, the most two bytes in thousandths hold.
        /// </summary>
        internal void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit, Source source)
        {
            this.DeviceInfo = deviceInfo;
            this.fahrenheit = fahrenheit;

            // For attenuation, head or box sources the limits are 0 to 100 in every unit. Any
            // other source takes the model's minTemp and maxTemp, converted when fahrenheit is
            // set.
            decimal min = 0, max = 100;
            if (source != Source.Attenuation && source != Source.TempHead && source != Source.TempBox)
            {
                min = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.minTemp, fahrenheit);
                max = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.maxTemp, fahrenheit);
            }
            // Both the span and the fail-safe range fields share the same limits. A NumericUpDown
            // moves its Value inside new limits, so switching the source can change the shown
            // temperatures and raise ValueChanged.
            foreach (NumericUpDown temperature in new[] { TminNumericUpDown, TmaxNumericUpDown, FailSafeMinRangeNumericUpDown, FailSafeMaxRangeNumericUpDown })
            {
                temperature.Minimum = min;
                temperature.Maximum = max;
            }
            foreach (NumericUpDown value in new[] { ValueMinNumericUpDown, ValueMaxNumericUpDown, FailSafeMinValueNumericUpDown, FailSafeMaxValueNumericUpDown })
            {
                // These limits do not depend on the source and are set again on each call.
                value.Minimum = 0;
                value.Maximum = 65;
            }
        }

        private void AnalogOutputControl_Load(object sender, EventArgs e)
        {
            BindEnumsToComboBoxes();
        }

        private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both '.' and ',' type the current culture's decimal separator.
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                // Takes the first character of the separator. For example, in a culture whose
                // separator is ',' a typed '.' becomes ','.
                e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void SourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DeviceInfo is null until AdjustBoundaries first runs.
            if (DeviceInfo != null)
            {
                // The items are Source values, as Fill selects them with SelectedItem.
                Source source = (Source)this.SourceComboBox.SelectedItem;
                AdjustBoundaries(this.DeviceInfo, this.fahrenheit, source);
                AdjustUnit(this.fahrenheit, source);
            }
            // Raised even before DeviceInfo is set, so a source change always counts as an edit.
            Control_ValueChanged(sender, e);
        }

        private void AdjustUnit(bool fahrenheit, Source source)
        {
            // One unit is computed for all four labels.
            Unit unit = Enums.GetUnit(source, fahrenheit);
            foreach (UnitLabel unitLabel in unitLabels)
            {
                unitLabel.Unit = unit;
            }
        }
    }
}

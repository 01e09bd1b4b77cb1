/*
 * Edits one device I/O pin and writes the changes back over USB. Fill copies a cached IOPin into
 * the controls, and each function selection shows one panel through FillFunctionSettings. Apply
 * compares every shown control with the cache and sends only the differences through Write. The
 * cache is updated only after the device echoes the value. AdjustBoundaries stores the device info
 * and unit flag, and the source handler reuses them later. The input and analog settings are
 * reached by reflection, using property names built from the function's name.
 */
using TelroTor.Util;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TelroTor
{
    /// <summary>
    /// One I/O pin: its function and the settings of that function. An alarm pin shows its alarm;
    /// an input (ValidLow .. HoldResetHigh) the threshold and hysteresis of that function; an
    /// analog input (AnalogSlope, AnalogEmissivity) its two input levels and the values there.
    /// </summary>
    public partial class IOPinControl : UserControl
    {
        /// <summary>
        /// Set only by AdjustBoundaries; until then a source change skips the range and unit
        /// update.
        /// </summary>
        private DeviceInfo deviceInfo;
        /// <summary>
        /// The last unit flag given to Fill or AdjustBoundaries, reused when the source changes.
        /// </summary>
        private bool fahrenheit;

        public IOPinControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cached pin that Apply writes into and FillFunctionSettings reads; it may be null
        /// before Fill or Apply runs.
        /// </summary>
        public IOPin IOPin { get; set; }

        public int IOPinNumber { get; set; }

        public event EventHandler ValueChanged;

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            // The sender passed on is the inner control, not this user control.
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Writes the function, then the settings the selected function shows, each only when it
        /// differs from the cached pin; the cache changes only after the device echoed both value
        /// bytes, and a mismatch throws IOException.
        /// </summary>
        internal void Apply(UsbManager usbManager, IOPin ioPin, bool fahrenheit)
        {
            // Apply updates this same object in place, so the cache follows every successful
            // write.
            IOPin = ioPin;

            // Combo box indexes are compared with enum integers, so the items must be listed in
            // enum value order.
            if (this.FunctionComboBox.SelectedIndex != (int)ioPin.Function)
            {
                // The function is written first, and the branches below choose by ioPin.Function,
                // which changes only once this write has been echoed.
                Write(usbManager, ioPin, 0x00, ByteUtil.Int16ToBytes(this.FunctionComboBox.SelectedIndex));
                ioPin.Function = EnumUtil.Get<IOPinFunction>(this.FunctionComboBox.SelectedIndex);
            }

            if (ioPin.Function == IOPinFunction.Alarm)
            {
                IOAlarm alarm = ioPin.Alarm;
                // The source is written before the threshold because both conversions below depend
                // on alarm.Source.
                if (this.SourceComboBox.SelectedIndex != (int)alarm.Source)
                {
                    Write(usbManager, ioPin, 0x10, ByteUtil.Int16ToBytes(this.SourceComboBox.SelectedIndex));
                    alarm.Source = EnumUtil.Get<Source>(this.SourceComboBox.SelectedIndex);
                }
                // The shown value is converted back to the device's unit, so the comparison and
                // the write use device units.
                decimal threshold = FahrenheitConverterUtil.FromFahrenheit(this.ThresholdNumericUpDown.Value, fahrenheit, alarm.Source);
                if (threshold != alarm.Threshold)
                {
                    Write(usbManager, ioPin, 0x11, ByteUtil.TemperatureToBytes(threshold));
                    alarm.Threshold = threshold;
                }
                decimal hysteresis = FahrenheitConverterUtil.FromFahrenheitDifference(this.HysteresisNumericUpDown.Value, fahrenheit, alarm.Source);
                if (hysteresis != alarm.Hysteresis)
                {
                    // Hysteresis uses multiplier 10, where the input and analog values use 1000.
                    Write(usbManager, ioPin, 0x12, ByteUtil.DecimalToBytes(hysteresis, 10));
                    alarm.Hysteresis = hysteresis;
                }
                if (this.NormallyComboBox.SelectedIndex != (int)alarm.Normally)
                {
                    Write(usbManager, ioPin, 0x13, ByteUtil.Int16ToBytes(this.NormallyComboBox.SelectedIndex));
                    alarm.Normally = EnumUtil.Get<Normally>(this.NormallyComboBox.SelectedIndex);
                }
                if (this.DifferenceModeComboBox.SelectedIndex != (int)alarm.DifferenceMode)
                {
                    Write(usbManager, ioPin, 0x14, ByteUtil.Int16ToBytes(this.DifferenceModeComboBox.SelectedIndex));
                    alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(this.DifferenceModeComboBox.SelectedIndex);
                }
            }
            else if (IsThresholdInput(ioPin.Function))
            {
                // The input function picks the register pair, e.g. two functions after ValidLow
                // gives 0x20 + 0x10 * 2 = 0x40 for the threshold and 0x41 for the hysteresis.
                byte sub = ThresholdSubCode(ioPin.Function);
                // IOPin must have a decimal property named after the function plus "Threshold" or
                // "Hysteresis".
                ApplyField(usbManager, ioPin, sub, ioPin.Function + "Threshold", this.InputThresholdNumericUpDown.Value, 1000);
                ApplyField(usbManager, ioPin, (byte)(sub + 1), ioPin.Function + "Hysteresis", this.InputHysteresisNumericUpDown.Value, 10);
            }
            else if (ioPin.Function != IOPinFunction.None)
            {
                // Every other non-None function takes this branch. Its four settings use
                // consecutive sub codes in the order mVLow, mVHigh, Low, High, e.g. 0x80 to 0x83
                // for AnalogSlope.
                byte sub = AnalogSubCode(ioPin.Function);
                string prefix = AnalogPrefix(ioPin.Function);
                ApplyField(usbManager, ioPin, sub, prefix + "mVLow", this.AnalogInputLowNumericUpDown.Value, 1000);
                ApplyField(usbManager, ioPin, (byte)(sub + 1), prefix + "mVHigh", this.AnalogInputHighNumericUpDown.Value, 1000);
                ApplyField(usbManager, ioPin, (byte)(sub + 2), prefix + "Low", this.AnalogValueLowNumericUpDown.Value, 1000);
                ApplyField(usbManager, ioPin, (byte)(sub + 3), prefix + "High", this.AnalogValueHighNumericUpDown.Value, 1000);
            }
        }

        /// <summary>
        /// Writes one decimal property of the pin, named as in IOPin, when the value differs.
        /// </summary>
        private static void ApplyField(UsbManager usbManager, IOPin ioPin, byte sub, string property, decimal value, int multiplier)
        {
            // GetProperty returns null for a name IOPin lacks, so the next line then throws
            // NullReferenceException.
            PropertyInfo field = typeof(IOPin).GetProperty(property);
            // The value is unboxed, so the property must be of type decimal; an exact decimal
            // compare decides whether anything is sent.
            if ((decimal)field.GetValue(ioPin, null) != value)
            {
                Write(usbManager, ioPin, sub, ByteUtil.DecimalToBytes(value, multiplier));
                // The cache is set only after Write returns, so a failed echo leaves the old value
                // cached.
                field.SetValue(ioPin, value, null);
            }
        }

        private static decimal FieldValue(IOPin ioPin, string property)
        {
            return (decimal)typeof(IOPin).GetProperty(property).GetValue(ioPin, null);
        }

        /// <summary>
        /// Sends one pin register (15 pin sub 00 value) and checks that the device echoes both
        /// value bytes.
        /// </summary>
        private static void Write(UsbManager usbManager, IOPin ioPin, byte sub, byte[] value)
        {
            // Only the first two bytes of value are sent, and two bytes are read back for the echo
            // check.
            byte[] received = usbManager.WriteAndRead(new byte[] { 0x15, (byte)ioPin.Index, sub, 0, value[0], value[1] }, 2);
            if (received[0] != value[0] || received[1] != value[1])
            {
                // The exception ends Apply at this write. Writes made before it stay in effect on
                // both the device and the cache.
                throw new IOException();
            }
        }

        private static bool IsThresholdInput(IOPinFunction function)
        {
            // This relies on the input functions lying contiguously in the enum from ValidLow to
            // HoldResetHigh.
            return function >= IOPinFunction.ValidLow && function <= IOPinFunction.HoldResetHigh;
        }

        /// <summary>
        /// ValidLow's threshold is 0x20, each later input function's 0x10 further; the hysteresis
        /// follows its threshold.
        /// </summary>
        private static byte ThresholdSubCode(IOPinFunction function)
        {
            return (byte)(0x20 + 0x10 * (function - IOPinFunction.ValidLow));
        }

        private static byte AnalogSubCode(IOPinFunction function)
        {
            // AnalogSlope uses 0x80; any other analog function uses 0x90.
            return (byte)(function == IOPinFunction.AnalogSlope ? 0x80 : 0x90);
        }

        private static string AnalogPrefix(IOPinFunction function)
        {
            // The analog settings for any function other than AnalogSlope are read from the
            // "AnalogEmissivity1" properties.
            return function == IOPinFunction.AnalogSlope ? "AnalogSlope" : "AnalogEmissivity1";
        }

        private void BindEnumsToComboBoxes()
        {
            // Called from both Load and Fill, so the combo boxes hold their items before Fill sets
            // SelectedItem.
            FormUtil.BindEnumToComboBox<IOPinFunction>(FunctionComboBox);
            FormUtil.BindEnumToComboBox<Source>(SourceComboBox);
            FormUtil.BindEnumToComboBox<Normally>(NormallyComboBox);
            FormUtil.BindEnumToComboBox<DifferenceMode>(DifferenceModeComboBox);
        }

        internal void Fill(IOPin ioPin, bool fahrenheit)
        {
            BindEnumsToComboBoxes();

            // Stored before the function is selected, because the selection handler fills the
            // panels from IOPin.
            IOPin = ioPin;
            this.fahrenheit = fahrenheit;

            IOAlarm alarm = ioPin.Alarm;
            this.SourceComboBox.SelectedItem = alarm.Source;
            AdjustUnit(fahrenheit, alarm.Source);
            // The device value is converted to the display unit, which depends on the source.
            FormUtil.SetNumericUpDown(this.ThresholdNumericUpDown, FormUtil.Convert(alarm.Threshold, fahrenheit, alarm.Source));
            FormUtil.SetNumericUpDown(this.HysteresisNumericUpDown, FormUtil.ConvertDifference(alarm.Hysteresis, fahrenheit, alarm.Source));
            this.NormallyComboBox.SelectedItem = alarm.Normally;
            this.DifferenceModeComboBox.SelectedItem = alarm.DifferenceMode;

            // Selecting the function fills the settings it shows.
            this.FunctionComboBox.SelectedItem = ioPin.Function;
            // This explicit call also covers a function that is already selected, when setting
            // SelectedItem raises no change event.
            FillFunctionSettings(ioPin.Function);
        }

        /// <summary>
        /// Shows the panel of the function and fills it from the cached pin.
        /// </summary>
        private void FillFunctionSettings(IOPinFunction function)
        {
            // At most one panel is visible; None shows none.
            this.AlarmPanel.Visible = function == IOPinFunction.Alarm;
            this.InputPanel.Visible = IsThresholdInput(function);
            this.AnalogPanel.Visible = function == IOPinFunction.AnalogSlope || function == IOPinFunction.AnalogEmissivity;
            // Without a cached pin only panel visibility changes.
            if (IOPin == null)
            {
                return;
            }
            if (this.InputPanel.Visible)
            {
                // These values are shown exactly as cached, with no unit conversion.
                FormUtil.SetNumericUpDown(this.InputThresholdNumericUpDown, FieldValue(IOPin, function + "Threshold"));
                FormUtil.SetNumericUpDown(this.InputHysteresisNumericUpDown, FieldValue(IOPin, function + "Hysteresis"));
            }
            if (this.AnalogPanel.Visible)
            {
                string prefix = AnalogPrefix(function);
                FormUtil.SetNumericUpDown(this.AnalogInputLowNumericUpDown, FieldValue(IOPin, prefix + "mVLow"));
                FormUtil.SetNumericUpDown(this.AnalogInputHighNumericUpDown, FieldValue(IOPin, prefix + "mVHigh"));
                FormUtil.SetNumericUpDown(this.AnalogValueLowNumericUpDown, FieldValue(IOPin, prefix + "Low"));
                FormUtil.SetNumericUpDown(this.AnalogValueHighNumericUpDown, FieldValue(IOPin, prefix + "High"));
            }
        }

        /// <summary>
        /// The alarm threshold as in AlarmOutputControl (0 to 100 for attenuation, head and box,
        /// else the model's range); input and analog values 0 to 65, the most two bytes in
        /// thousandths hold.
        /// </summary>
        internal void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit, Source source)
        {
            this.deviceInfo = deviceInfo;
            this.fahrenheit = fahrenheit;

            // These sources use a fixed 0 to 100 range whatever the temperature unit.
            if (source == Source.Attenuation || source == Source.TempHead || source == Source.TempBox)
            {
                this.ThresholdNumericUpDown.Minimum = 0;
                this.ThresholdNumericUpDown.Maximum = 100;
            }
            else
            {
                // The model's temperature limits are converted to the display unit.
                this.ThresholdNumericUpDown.Minimum = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.minTemp, fahrenheit);
                this.ThresholdNumericUpDown.Maximum = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.maxTemp, fahrenheit);
            }
            // Whatever the source, the alarm hysteresis may range from 0 to 1000.
            this.HysteresisNumericUpDown.Minimum = 0;
            this.HysteresisNumericUpDown.Maximum = 1000;
            foreach (NumericUpDown value in new[] { InputThresholdNumericUpDown, AnalogInputLowNumericUpDown, AnalogInputHighNumericUpDown, AnalogValueLowNumericUpDown, AnalogValueHighNumericUpDown })
            {
                value.Minimum = 0;
                value.Maximum = 65;
            }
            // The input hysteresis allows 0 to 1000, unlike the input and analog values capped at
            // 65 above.
            this.InputHysteresisNumericUpDown.Minimum = 0;
            this.InputHysteresisNumericUpDown.Maximum = 1000;
        }

        private void IOPinControl_Load(object sender, EventArgs e)
        {
            // This binding on load gives the combo boxes their items even before any Fill.
            BindEnumsToComboBoxes();
        }

        private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both '.' and ',' type the current culture's decimal separator.
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                // Only the first character of the separator is used.
                e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void FunctionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box holds enum values, so SelectedItem is cast back to the function.
            FillFunctionSettings((IOPinFunction)this.FunctionComboBox.SelectedItem);
            Control_ValueChanged(sender, e);
        }

        private void SourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // deviceInfo is null until AdjustBoundaries first runs.
            if (deviceInfo != null)
            {
                Source source = (Source)this.SourceComboBox.SelectedItem;
                // New limits clamp each NumericUpDown's current value into the new range; the
                // shown number is not converted between units.
                AdjustBoundaries(this.deviceInfo, this.fahrenheit, source);
                AdjustUnit(this.fahrenheit, source);
            }
            Control_ValueChanged(sender, e);
        }

        private void AdjustUnit(bool fahrenheit, Source source)
        {
            // The unit is derived from both the source and the Fahrenheit flag.
            Unit unit = Enums.GetUnit(source, fahrenheit);
            this.ThresholdUnitLabel.Unit = unit;
            // A Celsius difference has its own unit; Fahrenheit and percent serve for both.
            this.HysteresisUnitLabel.Unit = unit == Unit.Celsius ? Unit.CelsiusHysteresis : unit;
        }
    }
}

/*
 * Edits one device output: its mode, plus analog and alarm sub-settings shown in child controls.
 * Fill loads an Output into the combo box and both children. Apply then writes a changed mode to
 * the device before letting each child write its own part. Change events from the mode box and the
 * children are forwarded through ValueChanged.
 */
using System;
using System.Windows.Forms;
using TelroTor.Util;
using System.IO;
using Infralution.Localization;

namespace TelroTor
{
    public partial class OutputControl : UserControl
    {
        /// <summary>
        /// Replaced by the Output setter or by Fill.
        /// </summary>
        private Output output = new Output();

        public Output Output
        {
            get
            {
                return output;
            }
            // A null value is ignored, leaving the previous output and the children's parts
            // unchanged.
            set
            {
                if (value != null)
                {
                    output = value;
                    analogOutputControl.Analog = value.Analog;
                    alarmOutputControl.Alarm = value.Alarm;
                }
            }
        }

        public event EventHandler ValueChanged;


        public OutputControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards with the original sender, so listeners can tell which child changed.
        /// </summary>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// The mode command is sent only when the combo index differs from output.Mode. The device
        /// must echo both index bytes; otherwise IOException is thrown before either child applies
        /// its settings.
        /// </summary>
        internal void Apply(UsbManager usbManager, Output output, bool fahrenheit)
        {
            if (ModeComboBox.SelectedIndex != (int)output.Mode)
            {
                byte[] bytes = ByteUtil.Int16ToBytes(ModeComboBox.SelectedIndex);
                var answer = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x00, bytes[0], bytes[1] }, 2);
                if (answer[0] != bytes[0] || answer[1] != bytes[1])
                {
                    throw new IOException();
                }
                else
                {
                    // The stored mode is updated only after the device confirms it.
                    output.Mode = EnumUtil.Get<OutputMode>(ModeComboBox.SelectedIndex);
                }
            }
            analogOutputControl.Apply(usbManager, output, fahrenheit);
            alarmOutputControl.Apply(usbManager, output, fahrenheit);
        }

        private void BindEnumsToComboBoxes()
        {
            FormUtil.BindEnumToComboBox<OutputMode>(ModeComboBox);
        }

        /// <summary>
        /// The enum is bound before the mode is selected, so the item exists to select.
        /// </summary>
        internal void Fill(Output output, bool fahrenheit)
        {
            Output = output;

            BindEnumsToComboBoxes();

            ModeComboBox.SelectedItem = output.Mode;

            analogOutputControl.Fill(output, fahrenheit);
            alarmOutputControl.Fill(output, fahrenheit);
        }

        /// <summary>
        /// ValueChanged is raised before the visibility switch. The index is compared with
        /// OutputMode values, so combo order must match the enum numbering, as Apply also assumes.
        /// Any other index, including -1 for no selection, throws InvalidOperationException.
        /// </summary>
        private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control_ValueChanged(sender, e);
            switch (ModeComboBox.SelectedIndex)
            {
                case (int)OutputMode.Off:
                    {
                        alarmOutputControl.Visible = false;
                        analogOutputControl.Visible = false;
                        break;
                    }
                case (int)OutputMode.Analog:
                    {
                        alarmOutputControl.Visible = false;
                        analogOutputControl.Visible = true;
                        break;
                    }
                case (int)OutputMode.Alarm:
                    {
                        alarmOutputControl.Visible = true;
                        analogOutputControl.Visible = false;
                        break;
                    }
                default:
                    {
                        throw new InvalidOperationException();
                    }
            }
        }

        /// <summary>
        /// Each child gets the source of its own part of the output.
        /// </summary>
        internal void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit, Output output)
        {
            alarmOutputControl.AdjustBoundaries(deviceInfo, fahrenheit, output.Alarm.Source);
            analogOutputControl.AdjustBoundaries(deviceInfo, fahrenheit, output.Analog.Source);
        }

        /// <summary>
        /// Fill binds the enum as well, so the items are rebound each time.
        /// </summary>
        private void OutputControl_Load(object sender, EventArgs e)
        {
            BindEnumsToComboBoxes();
        }

    }
}

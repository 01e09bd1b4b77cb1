/*
 * Shows a device's configuration in an editable dialog. On load it fills in the serial number and
 * firmware, binds enum lists, sets numeric ranges from the model's temperature limits in the
 * chosen unit, and then copies each value from the DeviceConfiguration into the controls and child
 * controls. Absolute temperatures go through ConvertTemperature, while hysteresis, thresholds and
 * calibration offsets go through ConvertDifference. The isFillingDialog flag is shared state that
 * stays raised while values are written by code; each nested step saves and restores it rather
 * than clearing it. Load needs bounds set before values are written, and the unit label lists
 * built before units are switched.
 */
using TelroTor.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ToolTip = System.Windows.Forms.ToolTip;


namespace TelroTor
{
    public partial class ParametersForm : Form
    {
        /// <summary>
        /// These sixteen plain Labels are collected but not changed by SetFahrenheit, which only
        /// updates the two UnitLabel lists below.
        /// </summary>
        private List<Label> visualAlarmUnitLabels = new List<Label>();                                   
        /// <summary>
        /// Unit labels for absolute temperatures; SetFahrenheit switches them between Fahrenheit
        /// and Celsius.
        /// </summary>
        private List<UnitLabel> temperatureUnitLabels = new List<UnitLabel>();
        /// <summary>
        /// Unit labels for temperature differences; in Celsius they get Unit.CelsiusHysteresis
        /// instead of plain Celsius.
        /// </summary>
        private List<UnitLabel> hysteresisUnitLabels = new List<UnitLabel>();

        private State state;
        private DeviceConfiguration deviceConfiguration;
        private Device parent;
        private UsbManager usbManager;
        private DeviceInfo deviceInfo;
        private bool fahrenheit;
        /// <summary>
        /// Raised in the constructor, in Load and around each fill or bounds step, so it marks the
        /// times when control values are being written by code rather than by the user.
        /// </summary>
        private bool isFillingDialog;
        private bool unitLabelsHaveBeenAdded;
        private DateTime lastValuesApplied = DateTime.Now;
        private bool applyIsDeferred;




        /// <summary>
        /// The unit choice is read once from the preferences here, so later changes to the
        /// preference do not reach this open form.
        /// </summary>
        public ParametersForm(State state, DeviceConfiguration deviceConfiguration, DeviceInfo deviceInfo, UsbManager usbManager, int lastParameterFormPageOpened, Device parent)
        {
            this.state = state;
            this.deviceConfiguration = deviceConfiguration;
            this.deviceInfo = deviceInfo;
            this.usbManager = usbManager;
            this.parent = parent;
            this.fahrenheit = state.Preferences.Fahrenheit;
            // Raised before InitializeComponent, so the flag is already set while the designer
            // builds the controls and while the saved tab is selected.
            this.isFillingDialog = true;
            InitializeComponent();
            // This must run after InitializeComponent, because the tab control only exists once
            // that call has returned.
            this.ParameterTabControl.SelectedIndex = lastParameterFormPageOpened; 


        }


        /// <summary>
        /// Called from Load and again from every FillDialog(DeviceConfiguration), so the lists are
        /// rebound before each fill. Source is bound to two boxes.
        /// </summary>
        private void BindEnumsToComboBoxes()
        {
            FormUtil.BindEnumToComboBox<ProcessSource>(this.ProcessSourceComboBox);
            FormUtil.BindEnumToComboBox<AverageMode>(this.AveragingModeComboBox);
            FormUtil.BindEnumToComboBox<HoldMode>(this.HoldModeCombobox);
            FormUtil.BindEnumToComboBox<MaxAttenuationMode>(this.MaxAttenuationComboBox);
            FormUtil.BindEnumToComboBox<Source>(this.MainDisplaySourceComboBox);
            FormUtil.BindEnumToComboBox<Source>(this.VisualAlarmRangesSourceComboBox);
            FormUtil.BindEnumToComboBox<FieldCalibrationMode>(this.fieldCalibrationModeComboBox);

        }

        /// <summary>
        /// The guard makes repeated calls harmless, so each label is added to its list only once.
        /// </summary>
        private void AddUnitLabels()
        {
            if (this.unitLabelsHaveBeenAdded)
            {
                return;
            }
            this.unitLabelsHaveBeenAdded = true;
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label1);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label2);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label3);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label4);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label5);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label6);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label7);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit1Label8);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label1);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label2);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label3);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label4);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label5);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label6);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label7);
            this.visualAlarmUnitLabels.Add(this.TemperatureUnit2Label8);

            this.temperatureUnitLabels.Add(this.FixedTRatioValueUnitLabel);
            this.temperatureUnitLabels.Add(this.holdThresholdUnitLabel);
            this.temperatureUnitLabels.Add(this.tRatioLUnitLabel);
            this.temperatureUnitLabels.Add(this.t1UnitLabel);
            this.temperatureUnitLabels.Add(this.t2UnitLabel);
            this.temperatureUnitLabels.Add(this.p1SetUnitLabel);
            this.temperatureUnitLabels.Add(this.p1ActualRatioUnitLabel);
            this.temperatureUnitLabels.Add(this.p1ActualT1UnitLabel);
            this.temperatureUnitLabels.Add(this.p1ActualT2UnitLabel);
            this.temperatureUnitLabels.Add(this.p2SetUnitLabel);
            this.temperatureUnitLabels.Add(this.p2ActualRatioUnitLabel);
            this.temperatureUnitLabels.Add(this.p2ActualT1UnitLabel);
            this.temperatureUnitLabels.Add(this.p2ActualT2UnitLabel);
            this.hysteresisUnitLabels.Add(this.holdHysteresisUnitLabel);
            this.hysteresisUnitLabels.Add(this.smartAveragingHysteresisUnitLabel);
       


        }

        /// <summary>
        /// The order matters: bounds come before values, so FillDialog writes into controls that
        /// already have their ranges, and AddUnitLabels comes before SetFahrenheit, so there are
        /// labels to update.
        /// </summary>
        private void ParameterForm_Load(object sender, EventArgs e)
        {
            this.isFillingDialog = true;
            this.SerialNumberLabel.Text = deviceInfo.SerialNumber.ToString();
            this.FirmwareLabel.Text = deviceInfo.FirmwareRevision.ToString();
            BindEnumsToComboBoxes();

            this.AdjustBoundaries(this.deviceInfo, this.fahrenheit);
            this.loadConfig();
            AddUnitLabels();
            
            SetFahrenheit(state.Preferences.Fahrenheit);
            FillDialog();
            // With Cali off, the set-as-default button is hidden and the field calibration page is
            // removed. Its controls are still filled by FillDialogValues.
            SetAsDafaultButton.Visible = state.Preferences.Cali;
            // With AutoApply on, the Apply and Cancel buttons are hidden.
            ApplyButton.Visible = !state.Preferences.AutoApply;
            CancelParameterButton.Visible = !state.Preferences.AutoApply;
            if (!state.Preferences.Cali)
            {
                ParameterTabControl.TabPages.Remove(fieldCalibrationTabPage);
            }
            // Cleared only after every step above, so all the work done on load counts as filling
            // by code.
            this.isFillingDialog = false;

        }
        /// <summary>
        /// Fahrenheit is the same unit for absolutes and differences, but Celsius has a separate
        /// difference unit, so the two lists get different values.
        /// </summary>
        private void SetFahrenheit(bool fahrenheit)
        {
            foreach (UnitLabel label in temperatureUnitLabels)
            {
                label.Unit = (fahrenheit) ? Unit.Fahrenheit : Unit.Celsius;
            }
            foreach (UnitLabel label in hysteresisUnitLabels)
            {
                label.Unit = (fahrenheit) ? Unit.Fahrenheit : Unit.CelsiusHysteresis;
            }
        }
        
        /// <summary>
        /// The previous flag value is saved and restored instead of being set to false, so a call
        /// made from Load, where the flag is already true, leaves it true.
        /// </summary>
        private void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit)
        {
            bool oldIsFillingDialog = this.isFillingDialog;
            this.isFillingDialog = true;

            // The model limits are converted to the display unit first, so the ranges match the
            // values that FillDialogValues later writes in the same unit.
            decimal min = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.minTemp, fahrenheit);
            decimal max = (decimal)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.maxTemp, fahrenheit);

            this.HoldThresholdNumericUpDown.Minimum = min;
            this.HoldThresholdNumericUpDown.Maximum = max;
            this.HoldHysteresisNumericUpDown.Minimum = 0;
            // Half the span of the converted limits, so any offset between units cancels out; for
            // example, limits of 600 and 1400 give a maximum hysteresis of 400.
            this.HoldHysteresisNumericUpDown.Maximum = (max - min) / 2;
            this.FixedTRatioValueNumericUpDown.Minimum = min;
            this.FixedTRatioValueNumericUpDown.Maximum = max;

            // The output controls get their whole output configuration, while each IO pin control
            // only gets its alarm source, to set its own ranges.
            outputControl1.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.Output1);
            outputControl2.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.Output2);
            ioPinControl1.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.IOPins.IOPin1.Alarm.Source);
            ioPinControl2.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.IOPins.IOPin2.Alarm.Source);
            ioPinControl3.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.IOPins.IOPin3.Alarm.Source);
            this.isFillingDialog = oldIsFillingDialog;

        }

        /// <summary>
        /// Uses the form's own configuration; the flag is saved and restored around the call, just
        /// as in the overload.
        /// </summary>
        private void FillDialog()
        {
            bool oldIsFillingDialog = this.isFillingDialog;
            this.isFillingDialog = true;
            FillDialog(this.deviceConfiguration);
            this.isFillingDialog = oldIsFillingDialog;


        }
        /// <summary>
        /// Takes the configuration as a parameter. The enum lists are rebound right before the
        /// values are selected in them.
        /// </summary>
        private void FillDialog(DeviceConfiguration deviceConfiguration)
        {
           
                bool oldIsFillingDialog = this.isFillingDialog;
                this.isFillingDialog = true;
                this.BindEnumsToComboBoxes();
                FillDialogValues(deviceConfiguration);
                this.isFillingDialog = oldIsFillingDialog;
           
            

        }

        private void FillDialogValues(DeviceConfiguration deviceConfiguration)
        {           
            // Emissivity, slope, attenuation, address, times and gains are not temperatures, so
            // they are written without conversion.
            FormUtil.SetNumericUpDown(EmissivityNumericUpDown, deviceConfiguration.Emissivity);
 
            FormUtil.SetNumericUpDown(SlopeNumericUpDown, deviceConfiguration.Slope);
         
            FormUtil.SetNumericUpDown(MaxAttenuationNumericUpDown, deviceConfiguration.MaxAttenuation);

            // Chosen by item value, while the other combo boxes below are chosen by the enum's
            // numeric value used as an index.
            MaxAttenuationComboBox.SelectedItem = deviceConfiguration.MaxAttenuationMode;

            FormUtil.SetNumericUpDown(FixedTRatioValueNumericUpDown, deviceConfiguration.MaxAttenuationFixedValue);
            
            FormUtil.SetNumericUpDown(MultiDropNumericUpDown, deviceConfiguration.MultiDropAddress);
 
            // SelectedIndex = (int)value picks the item at that position, so this only selects the
            // right entry if the bound items are in the enum's numeric order, starting at zero.
            HoldModeCombobox.SelectedIndex = (int)deviceConfiguration.HoldMode;

            FormUtil.SetNumericUpDown(holdtimeNumericUpDown, deviceConfiguration.HoldTime);

            this.holdInfiniteTimeCheckBox.Checked = deviceConfiguration.HoldTimeIsInfinite;
            // The threshold is an absolute temperature, so it uses ConvertTemperature; the
            // hysteresis on the next line is a span, so it uses ConvertDifference.
            FormUtil.SetNumericUpDown(HoldThresholdNumericUpDown, ConvertUtil.ConvertTemperature(deviceConfiguration.HoldThreshold, this.fahrenheit));
            FormUtil.SetNumericUpDown(HoldHysteresisNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.HoldHysteresis, this.fahrenheit));
            FormUtil.SetNumericUpDown(AveragingTimeNumericUpDown, deviceConfiguration.AveragingTime);

            // The smart averaging threshold is a difference like the hysteresis, whose unit label
            // it has.
            FormUtil.SetNumericUpDown(SmartAveragingThresholdNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.SmartAveragingThreshold, this.fahrenheit));

            this.AveragingModeComboBox.SelectedIndex = (int)deviceConfiguration.AveragingMode;

            this.CheckSumCheckBox.Checked = deviceConfiguration.CheckSum;

            this.ProcessSourceComboBox.SelectedIndex = (int)deviceConfiguration.ProcessSource;

            this.MainDisplaySourceComboBox.SelectedIndex = (int)deviceConfiguration.MainDisplaySource;



            // Each child control gets its own part of the configuration along with the unit flag
            // and converts its own values.
            this.outputControl1.Fill(deviceConfiguration.Output1, this.fahrenheit);
            this.outputControl2.Fill(deviceConfiguration.Output2, this.fahrenheit);
            this.ioPinControl1.Fill(deviceConfiguration.IOPins.IOPin1, this.fahrenheit);
            this.ioPinControl2.Fill(deviceConfiguration.IOPins.IOPin2, this.fahrenheit);
            this.ioPinControl3.Fill(deviceConfiguration.IOPins.IOPin3, this.fahrenheit);
            FillVisualAlarm(deviceConfiguration.VisualAlarm);

            // Calibration offsets are shifts in temperature, so they are converted as differences;
            // gains are ratios and are written as they are.
            FormUtil.SetNumericUpDown(RatioFieldCalibrationOffsetNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.UserFieldCalibration.RatioOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(RatioFieldCalibrationGainNumericUpDown, deviceConfiguration.UserFieldCalibration.RatioGain);
            FormUtil.SetNumericUpDown(BottomFieldCalibrationOffsetNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.UserFieldCalibration.BottomOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(BottomFieldCalibrationGainNumericUpDown, deviceConfiguration.UserFieldCalibration.BottomGain);
            FormUtil.SetNumericUpDown(TopFieldCalibrationOffsetNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.UserFieldCalibration.TopOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(TopFieldCalibrationGainNumericUpDown, deviceConfiguration.UserFieldCalibration.TopGain);

            // The Disti calibration set fills a second group of controls in the same pattern as
            // the user set above.
            FormUtil.SetNumericUpDown(ratioOffsetDistiNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.DistiFieldCalibration.RatioOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(ratioGainDistiNumericUpDown, deviceConfiguration.DistiFieldCalibration.RatioGain);
            FormUtil.SetNumericUpDown(bottomOffsetDistiNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.DistiFieldCalibration.BottomOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(bottomGainDistiNumericUpDown, deviceConfiguration.DistiFieldCalibration.BottomGain);
            FormUtil.SetNumericUpDown(topOffsetDistiNUmericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.DistiFieldCalibration.TopOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(topGainDistiNumericUpDown, deviceConfiguration.DistiFieldCalibration.TopGain);


        }

        /// <summary>
        /// The source is selected in the combo box by item value, and the same value is passed on
        /// to FillAlarmEntries.
        /// </summary>
        private void FillVisualAlarm(VisualAlarm visualAlarm)
        {
            Source source = visualAlarm.Source;
            VisualAlarmRangesSourceComboBox.SelectedItem = source;
            FillAlarmEntries(visualAlarm, source);
        
        }
    }
}

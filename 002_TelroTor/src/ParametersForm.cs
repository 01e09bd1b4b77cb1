using TelroTor.Resources;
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
        private List<Label> visualAlarmUnitLabels = new List<Label>();                                   
        private List<UnitLabel> temperatureUnitLabels = new List<UnitLabel>();
        private List<UnitLabel> hysteresisUnitLabels = new List<UnitLabel>();

        private State state;
        private DeviceConfiguration deviceConfiguration;
        private Device parent;
        private UsbManager usbManager;
        private DeviceInfo deviceInfo;
        private bool fahrenheit;
        private bool isFillingDialog;
        private bool unitLabelsHaveBeenAdded;
        private DateTime lastValuesApplied = DateTime.Now;

        private IContainer components;
        private Button SaveConfigButton;
        private Button LoadConfigButton;
        private Button FactoryDefaultButton;
        private Button OKButton;
        private Button CancelParameterButton;
        private Button ApplyButton;
        private Panel panel1;
        private Timer TemperatureUpdateTimer;
        private TabPage AdvancedSettingsTabPage;
        private GroupBox UsbCommunicationGroupBox;
        private CheckBox CheckSumCheckBox;
        private GroupBox MultidropGroupBox;
        private NumericUpDown MultiDropNumericUpDown;
        private Label MultidropAddressLabel;
        private GroupBox OthersGroupBox;
        private ComboBox MainDisplaySourceComboBox;
        private Label MainDisplaySourceLoabel;
        private TabPage VisualAlarmTabPage;
        private GroupBox VisualAlarmRangesGroupBox;
        private Panel panel8;
        private CheckBox redCheckBox8;
        private CheckBox greenCheckBox8;
        private CheckBox blueCheckBox8;
        private Label TemperatureUnit2Label8;
        private NumericUpDown MaxRangeNumericUpDown8;
        private Label TemperatureUnit1Label8;
        private NumericUpDown MinRangeNumericUpdown8;
        private Panel panel7;
        private CheckBox redCheckBox7;
        private CheckBox greenCheckBox7;
        private CheckBox blueCheckBox7;
        private Label TemperatureUnit2Label7;
        private NumericUpDown MaxRangeNumericUpDown7;
        private Label TemperatureUnit1Label7;
        private NumericUpDown MinRangeNumericUpdown7;
        private Panel panel6;
        private CheckBox redCheckBox6;
        private CheckBox greenCheckBox6;
        private CheckBox blueCheckBox6;
        private Label TemperatureUnit2Label6;
        private NumericUpDown MaxRangeNumericUpDown6;
        private Label TemperatureUnit1Label6;
        private NumericUpDown MinRangeNumericUpdown6;
        private Panel rangePanel5;
        private CheckBox redCheckBox5;
        private CheckBox greenCheckBox5;
        private CheckBox blueCheckBox5;
        private Label TemperatureUnit2Label5;
        private NumericUpDown MaxRangeNumericUpDown5;
        private Label TemperatureUnit1Label5;
        private NumericUpDown MinRangeNumericUpdown5;
        private ComboBox VisualAlarmRangesSourceComboBox;
        private Panel panel4;
        private CheckBox redCheckBox4;
        private CheckBox greenCheckBox4;
        private CheckBox blueCheckBox4;
        private Label TemperatureUnit2Label4;
        private NumericUpDown MaxRangeNumericUpDown4;
        private Label TemperatureUnit1Label4;
        private NumericUpDown MinRangeNumericUpdown4;
        private Label label2;
        private Panel panel3;
        private CheckBox redCheckBox3;
        private CheckBox greenCheckBox3;
        private CheckBox blueCheckBox3;
        private Label TemperatureUnit2Label3;
        private NumericUpDown MaxRangeNumericUpDown3;
        private Label TemperatureUnit1Label3;
        private NumericUpDown MinRangeNumericUpdown3;
        private Panel panel2;
        private CheckBox redCheckBox2;
        private CheckBox greenCheckBox2;
        private CheckBox blueCheckBox2;
        private Label TemperatureUnit2Label2;
        private NumericUpDown MaxRangeNumericUpDown2;
        private Label TemperatureUnit1Label2;
        private NumericUpDown MinRangeNumericUpdown2;
        private Panel RangePanel1;
        private CheckBox redCheckBox1;
        private CheckBox greenCheckBox1;
        private CheckBox blueCheckBox1;
        private Label TemperatureUnit2Label1;
        private NumericUpDown MaxRangeNumericUpDown1;
        private Label TemperatureUnit1Label1;
        private NumericUpDown MinRangeNumericUpdown1;
        private Panel HeaderPanel;
        private Label ToLabel;
        private PictureBox pictureBox3;
        private Label FromLabel;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private TabPage IOPinTabPage;
        private GroupBox IOPin3GroupBox;
        private IOPinControl ioPinControl3;
        private GroupBox IOPin1GroupBox;
        private IOPinControl ioPinControl1;
        private GroupBox IOPin2GroupBox;
        private IOPinControl ioPinControl2;
        private TabPage OutputTabPage;
        private GroupBox Output2GroupBox;
        private OutputControl outputControl2;
        private GroupBox Output1GroupBox;
        private OutputControl outputControl1;
        private TabPage SignalProcessingTabPage;
        private GroupBox EmissionGroupBox;
        private TextBox AttenuationTextBox;
        private Label AttenuationLabel;
        private Label EmmissivityLabel;
        private Label SlopeLabel;
        private TextBox NarrowBandTemperatureTextBox;
        private NumericUpDown EmissivityNumericUpDown;
        private NumericUpDown SlopeNumericUpDown;
        private TextBox WideBandTemperatureTextBox;
        private Label MaxAttenuationLabel;
        private TextBox RatioTemperatureTextBpx;
        private NumericUpDown MaxAttenuationNumericUpDown;
        private GroupBox postProcessingGroupBox;
        private ComboBox ProcessSourceComboBox;
        private Label ProcessSourceLabel;
        private GroupBox AveragingGroupbox;
        private NumericUpDown SmartAveragingThresholdNumericUpDown;
        private ComboBox AveragingModeComboBox;
        private Label averagingModeLabel;
        private NumericUpDown AveragingTimeNumericUpDown;
        private Label AveragingTimeLabel;
        private GroupBox HoldGroupbox;
        private NumericUpDown HoldHysteresisNumericUpDown;
        private NumericUpDown HoldThresholdNumericUpDown;
        private NumericUpDown holdtimeNumericUpDown;
        private Label HoldtimeLabel;
        private ComboBox HoldModeCombobox;
        private Label HoldmodeLabel;
        private TabControl ParameterTabControl;
        private Label MaxAttenuationModeLabel;
        private ComboBox MaxAttenuationComboBox;
        private NumericUpDown FixedTRatioValueNumericUpDown;
        private GroupBox FieldCalibrationGroupBox;
        private GroupBox RatioFieldCalibrationGroupBox;
        private Label FieldCalibrationOffsetLabel;
        private Label FieldCalibrationGainLabel;
        private NumericUpDown RatioFieldCalibrationGainNumericUpDown;
        private NumericUpDown RatioFieldCalibrationOffsetNumericUpDown;
        private GroupBox BottomFieldCalibrationGroupBox;
        private Label bottomOffsetLabel;
        private Label label10;
        private NumericUpDown BottomFieldCalibrationGainNumericUpDown;
        private NumericUpDown BottomFieldCalibrationOffsetNumericUpDown;
        private GroupBox TopFieldCalibrationGroupBox;
        private Label TopOffsetLabel;
        private Label label8;
        private NumericUpDown TopFieldCalibrationGainNumericUpDown;
        private NumericUpDown TopFieldCalibrationOffsetNumericUpDown;
        private Panel panel5;
        private Label FirmwareLabel;
        private Label FirmwareDescriptorLabel;
        private Label SerialNumberLabel;
        private Label SerialNumberDescriptorLabel;
        private Label Emissivity2Label;
        private NumericUpDown emissivity2NumericUpDown;
        private Panel MaxAttenuationFixedPanel;
        private CheckBox holdInfiniteTimeCheckBox;
        private Button SetAsDafaultButton;
        private UnitLabel t2UnitLabel;
        private UnitLabel t1UnitLabel;
        private UnitLabel tRatioLUnitLabel;
        private UnitLabel FixedTRatioValueUnitLabel;
        private UnitLabel smartAveragingHysteresisUnitLabel;
        private UnitLabel holdHysteresisUnitLabel;
        private UnitLabel holdThresholdUnitLabel;
        private TabPage fieldCalibrationTabPage;
        private GroupBox DistiFieldCalibrationGroupBox;
        private GroupBox ratioDistiGroupBox;
        private Label ratioOffsetDistriLabel;
        private Label ratioGainDistiLabel;
        private NumericUpDown ratioGainDistiNumericUpDown;
        private NumericUpDown ratioOffsetDistiNumericUpDown;
        private GroupBox bottomDistriGroupBox;
        private Label bottomOffsetDistiLabel;
        private Label bottomGainDistiLAbel;
        private NumericUpDown bottomGainDistiNumericUpDown;
        private NumericUpDown bottomOffsetDistiNumericUpDown;
        private GroupBox topDistiGroupBox;
        private Label topOffsetDistiLabel;
        private Label topGainDistiLabel;
        private NumericUpDown topGainDistiNumericUpDown;
        private NumericUpDown topOffsetDistiNUmericUpDown;
        private ComboBox fieldCalibrationModeComboBox;
        private Label label1;
        private GroupBox p2FieldCalibrationGroupBox;
        private GroupBox p1FieldCalibrationGroupBox;
        private UnitLabel p1ActualT2UnitLabel;
        private UnitLabel p1ActualT1UnitLabel;
        private UnitLabel p1ActualRatioUnitLabel;
        private UnitLabel p1SetUnitLabel;
        private NumericUpDown p2ActualT2NumericUpDown;
        private NumericUpDown p2ActualT1NumericUpDown;
        private NumericUpDown p2ActualRatioNumericUpDown;
        private NumericUpDown p2SetNumericUpDown;
        private UnitLabel p2ActualT2UnitLabel;
        private UnitLabel p2ActualT1UnitLabel;
        private UnitLabel p2ActualRatioUnitLabel;
        private UnitLabel p2SetUnitLabel;
        private NumericUpDown p1ActualT2NumericUpDown;
        private NumericUpDown p1ActualT1NumericUpDown;
        private NumericUpDown p1ActualRatioNumericUpDown;
        private NumericUpDown p1SetNumericUpDown;
        private Button lastValueFieldCalibrationButton;
        private System.Windows.Forms.DataVisualization.Charting.Chart fieldCalibrationChart;



        /// <summary>
        /// The form keeps references to the passed configuration and device info and fills its
        /// controls from them when it loads.
        /// </summary>
        public ParametersForm(State state, DeviceConfiguration deviceConfiguration, DeviceInfo deviceInfo, UsbManager usbManager, int lastParameterFormPageOpened, Device parent)
        {
            this.state = state;
            this.deviceConfiguration = deviceConfiguration;
            this.deviceInfo = deviceInfo;
            this.usbManager = usbManager;
            this.parent = parent;
            this.fahrenheit = state.Preferences.Fahrenheit;
            // The flag starts as true so that events raised while the designer builds the controls
            // are not treated as edits.
            this.isFillingDialog = true;
            InitializeComponent();
            // The tab is restored before Load runs. The index must be valid for the tab pages
            // present at that time, which includes the calibration tab that may be removed later.
            this.ParameterTabControl.SelectedIndex = lastParameterFormPageOpened; 


        }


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

        private void AddUnitLabels()
        {
            // The guard keeps labels from being added twice if the form is loaded again. Duplicate
            // entries would make the lists longer but would not change the unit shown.
            if (this.unitLabelsHaveBeenAdded)
            {
                return;
            }
            // The flag is set before the lists are filled, so a failure partway through is not
            // retried on a later load.
            this.unitLabelsHaveBeenAdded = true;
            // These are plain Labels, not UnitLabels, so SetFahrenheit never updates them. They
            // are only grouped here.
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

        private void ParameterForm_Load(object sender, EventArgs e)
        {
            // The flag is set again because the form may be loaded after something cleared it. All
            // control changes below are programmatic.
            this.isFillingDialog = true;
            this.SerialNumberLabel.Text = deviceInfo.SerialNumber.ToString();
            this.FirmwareLabel.Text = deviceInfo.FirmwareRevision.ToString();
            BindEnumsToComboBoxes();

            // Bounds must be set before any values are filled. Otherwise a stored value outside
            // the default designer range would be clamped or rejected when it is written.
            this.AdjustBoundaries(this.deviceInfo, this.fahrenheit);
            this.loadConfig();
            // Unit labels are collected after the designer controls exist and before
            // SetFahrenheit, which only touches labels already in the lists.
            AddUnitLabels();
            
            // Fahrenheit is read from the current preferences here, while the bounds above used
            // the value captured in the constructor. Both come from the same preference unless it
            // changes in between.
            SetFahrenheit(state.Preferences.Fahrenheit);
            FillDialog();
            SetAsDafaultButton.Visible = state.Preferences.Cali;
            ApplyButton.Visible = !state.Preferences.AutoApply;
            CancelParameterButton.Visible = !state.Preferences.AutoApply;
            // The calibration tab is removed from the tab control rather than hidden, so its
            // controls still exist and are still filled by FillDialogValues.
            if (!state.Preferences.Cali)
            {
                ParameterTabControl.TabPages.Remove(fieldCalibrationTabPage);
            }
            // Editing is only treated as user input from this point on. Every programmatic fill
            // above runs with the flag set.
            this.isFillingDialog = false;

        }
        private void SetFahrenheit(bool fahrenheit)
        {
            // Absolute temperatures and hysteresis differences use separate unit kinds because a
            // difference must not get the 32-degree offset.
            foreach (UnitLabel label in temperatureUnitLabels)
            {
                label.Unit = (fahrenheit) ? Unit.Fahrenheit : Unit.Celsius;
            }
            foreach (UnitLabel label in hysteresisUnitLabels)
            {
                // Fahrenheit has a single unit for both absolute values and differences, while
                // Celsius uses a distinct hysteresis unit.
                label.Unit = (fahrenheit) ? Unit.Fahrenheit : Unit.CelsiusHysteresis;
            }
        }
        
        private void AdjustBoundaries(DeviceInfo deviceInfo, bool fahrenheit)
        {
            // The previous flag is saved and restored rather than cleared, because this method
            // runs inside the load sequence, which still needs the flag set after it returns.
            bool oldIsFillingDialog = this.isFillingDialog;
            // Changing Minimum or Maximum can clamp and change a control's Value, which raises
            // ValueChanged. The flag lets handlers ignore those changes instead of treating them
            // as user edits.
            this.isFillingDialog = true;

            // Both limits go through the same conversion as the values shown, so in Fahrenheit
            // mode the bounds match what the user sees and types, not the Celsius model range.
            decimal min = (decimal)(double)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.minTemp, fahrenheit);
            decimal max = (decimal)(double)ConvertUtil.ConvertTemperature(deviceInfo.ModelInfo.maxTemp, fahrenheit);

            this.HoldThresholdNumericUpDown.Minimum = min;
            this.HoldThresholdNumericUpDown.Maximum = max;
            this.HoldHysteresisNumericUpDown.Minimum = 0;
            // Hysteresis is a temperature difference, so it is bounded by half the model span
            // rather than by the absolute limits. For a model range of 0 to 1000, this allows at
            // most 500.
            this.HoldHysteresisNumericUpDown.Maximum = (max - min) / 2;
            this.FixedTRatioValueNumericUpDown.Minimum = min;
            this.FixedTRatioValueNumericUpDown.Maximum = max;

            outputControl1.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.Output1);
            outputControl2.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.Output2);
            ioPinControl1.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.IOPins.IOPin1.Alarm.Source);
            ioPinControl2.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.IOPins.IOPin2.Alarm.Source);
            ioPinControl3.AdjustBoundaries(deviceInfo, fahrenheit, deviceConfiguration.IOPins.IOPin3.Alarm.Source);
            this.isFillingDialog = oldIsFillingDialog;

        }

        private void FillDialog()
        {
            bool oldIsFillingDialog = this.isFillingDialog;
            this.isFillingDialog = true;
            FillDialog(this.deviceConfiguration);
            this.isFillingDialog = oldIsFillingDialog;


        }
        private void FillDialog(DeviceConfiguration deviceConfiguration)
        {
           
                // Saving and restoring the flag makes nested fills safe. The outer FillDialog also
                // sets it, so the value restored here is the one it set.
                bool oldIsFillingDialog = this.isFillingDialog;
                this.isFillingDialog = true;
                // The enums are bound again before each fill, so that filling from any
                // configuration starts from freshly bound combo boxes with the expected item
                // order.
                this.BindEnumsToComboBoxes();
                FillDialogValues(deviceConfiguration);
                this.isFillingDialog = oldIsFillingDialog;
           
            

        }

        private void FillDialogValues(DeviceConfiguration deviceConfiguration)
        {           
            FormUtil.SetNumericUpDown(EmissivityNumericUpDown, deviceConfiguration.Emissivity);
 
            FormUtil.SetNumericUpDown(SlopeNumericUpDown, deviceConfiguration.Slope);
         
            FormUtil.SetNumericUpDown(MaxAttenuationNumericUpDown, deviceConfiguration.MaxAttenuation);

            // This is selected by item rather than by index, so it depends on the bound items
            // being the enum values themselves.
            MaxAttenuationComboBox.SelectedItem = deviceConfiguration.MaxAttenuationMode;

            FormUtil.SetNumericUpDown(FixedTRatioValueNumericUpDown, deviceConfiguration.MaxAttenuationFixedValue);
            
            FormUtil.SetNumericUpDown(MultiDropNumericUpDown, (decimal)deviceConfiguration.MultiDropAddress);
 
            // Selection by index assumes that each enum's integer value equals its position in the
            // bound list. Enum values that are not contiguous and zero-based would select the
            // wrong item or throw.
            HoldModeCombobox.SelectedIndex = (int)deviceConfiguration.HoldMode;

            FormUtil.SetNumericUpDown(holdtimeNumericUpDown, deviceConfiguration.HoldTime);

            this.holdInfiniteTimeCheckBox.Checked = deviceConfiguration.HoldTimeIsInfinite;
            // Absolute thresholds use ConvertTemperature, while hysteresis values and offsets
            // below use ConvertDifference. For example, a 10 °C hysteresis becomes 18 °F, not 50
            // °F.
            FormUtil.SetNumericUpDown(HoldThresholdNumericUpDown, ConvertUtil.ConvertTemperature(deviceConfiguration.HoldThreshold, this.fahrenheit));
            FormUtil.SetNumericUpDown(HoldHysteresisNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.HoldHysteresis, this.fahrenheit));
            FormUtil.SetNumericUpDown(AveragingTimeNumericUpDown, deviceConfiguration.AveragingTime);

            // The smart averaging threshold is converted as an absolute temperature, but its unit
            // label is in the hysteresis list. The label and the value therefore follow different
            // conversions.
            FormUtil.SetNumericUpDown(SmartAveragingThresholdNumericUpDown, ConvertUtil.ConvertTemperature(deviceConfiguration.SmartAveragingThreshold, this.fahrenheit));

            this.AveragingModeComboBox.SelectedIndex = (int)deviceConfiguration.AveragingMode;

            this.CheckSumCheckBox.Checked = deviceConfiguration.CheckSum;

            this.ProcessSourceComboBox.SelectedIndex = (int)deviceConfiguration.ProcessSource;

            this.MainDisplaySourceComboBox.SelectedIndex = (int)deviceConfiguration.MainDisplaySource;



            // Child controls are filled after their AdjustBoundaries calls, so each value is
            // written into a range that already matches the current unit.
            this.outputControl1.Fill(deviceConfiguration.Output1, this.fahrenheit);
            this.outputControl2.Fill(deviceConfiguration.Output2, this.fahrenheit);
            this.ioPinControl1.Fill(deviceConfiguration.IOPins.IOPin1, this.fahrenheit);
            this.ioPinControl2.Fill(deviceConfiguration.IOPins.IOPin2, this.fahrenheit);
            this.ioPinControl3.Fill(deviceConfiguration.IOPins.IOPin3, this.fahrenheit);
            FillVisualAlarm(deviceConfiguration.VisualAlarm);

            // Calibration offsets are differences and are converted without the offset. Gains are
            // unitless and are passed unchanged.
            FormUtil.SetNumericUpDown(RatioFieldCalibrationOffsetNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.UserFieldCalibration.RatioOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(RatioFieldCalibrationGainNumericUpDown, deviceConfiguration.UserFieldCalibration.RatioGain);
            FormUtil.SetNumericUpDown(BottomFieldCalibrationOffsetNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.UserFieldCalibration.BottomOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(BottomFieldCalibrationGainNumericUpDown, deviceConfiguration.UserFieldCalibration.BottomGain);
            FormUtil.SetNumericUpDown(TopFieldCalibrationOffsetNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.UserFieldCalibration.TopOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(TopFieldCalibrationGainNumericUpDown, deviceConfiguration.UserFieldCalibration.TopGain);

            FormUtil.SetNumericUpDown(ratioOffsetDistiNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.DistiFieldCalibration.RatioOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(ratioGainDistiNumericUpDown, deviceConfiguration.DistiFieldCalibration.RatioGain);
            FormUtil.SetNumericUpDown(bottomOffsetDistiNumericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.DistiFieldCalibration.BottomOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(bottomGainDistiNumericUpDown, deviceConfiguration.DistiFieldCalibration.BottomGain);
            FormUtil.SetNumericUpDown(topOffsetDistiNUmericUpDown, ConvertUtil.ConvertDifference(deviceConfiguration.DistiFieldCalibration.TopOffset, this.fahrenheit));
            FormUtil.SetNumericUpDown(topGainDistiNumericUpDown, deviceConfiguration.DistiFieldCalibration.TopGain);


        }

        private void FillVisualAlarm(VisualAlarm visualAlarm)
        {
            // The source is selected before the entries are filled, and the same source is passed
            // along so that the ranges are shown for it.
            Source source = visualAlarm.Source;
            VisualAlarmRangesSourceComboBox.SelectedItem = source;
            FillAlarmEntries(visualAlarm, source);
        
        }
    }
}

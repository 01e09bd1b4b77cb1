namespace TelroTor
{
    partial class ParametersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox ProcessSourceComboBox;
        private System.Windows.Forms.Label ProcessSourceLabel;
        private System.Windows.Forms.GroupBox IOPin1GroupBox;
        private System.Windows.Forms.GroupBox postProcessingGroupBox;
        private System.Windows.Forms.GroupBox HoldGroupbox;
        private System.Windows.Forms.CheckBox holdInfiniteTimeCheckBox;
        private System.Windows.Forms.TextBox RatioTemperatureTextBpx;
        private System.Windows.Forms.TextBox NarrowBandTemperatureTextBox;
        private System.Windows.Forms.TextBox WideBandTemperatureTextBox;
        private System.Windows.Forms.Label MaxAttenuationModeLabel;
        private System.Windows.Forms.Label EmmissivityLabel;
        private System.Windows.Forms.Label SlopeLabel;
        private System.Windows.Forms.Label MaxAttenuationLabel;
        private System.Windows.Forms.GroupBox AveragingGroupbox;
        private System.Windows.Forms.TabPage VisualAlarmTabPage;
        private System.Windows.Forms.Panel MaxAttenuationFixedPanel;
        private System.Windows.Forms.NumericUpDown MaxAttenuationNumericUpDown;
        private System.Windows.Forms.NumericUpDown emissivity2NumericUpDown;
        private System.Windows.Forms.NumericUpDown SlopeNumericUpDown;
        private System.Windows.Forms.NumericUpDown EmissivityNumericUpDown;
        private System.Windows.Forms.NumericUpDown FixedTRatioValueNumericUpDown;
        private System.Windows.Forms.Label Emissivity2Label;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelParameterButton;

        private System.Windows.Forms.ComboBox MaxAttenuationComboBox;

        private System.Windows.Forms.TabPage IOPinTabPage;

        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Label ToLabel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label FromLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox AttenuationTextBox;

        private System.Windows.Forms.Label AttenuationLabel;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;


        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button LoadConfigButton;
        private System.Windows.Forms.Button SaveConfigButton;
        private System.Windows.Forms.Timer TemperatureUpdateTimer;

        private System.Windows.Forms.TabPage OutputTabPage;
        private System.Windows.Forms.TabControl ParameterTabControl;

        private System.Windows.Forms.TabPage SignalProcessingTabPage;

        private System.Windows.Forms.TabPage AdvancedSettingsTabPage;

        private System.Windows.Forms.Label SerialNumberDescriptorLabel;


        private System.Windows.Forms.Label SerialNumberLabel;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersForm));
            IOPin iopin1 = new IOPin();
            IOAlarm ioalarm1 = new IOAlarm();
            IOPin iopin2 = new IOPin();
            IOAlarm ioalarm2 = new IOAlarm();
            IOPin iopin3 = new IOPin();
            IOAlarm ioalarm3 = new IOAlarm();
            Output output1 = new Output();
            Alarm alarm1 = new Alarm();
            AnalogOutput analogOutput1 = new AnalogOutput();
            Output output2 = new Output();
            Alarm alarm2 = new Alarm();
            AnalogOutput analogOutput2 = new AnalogOutput();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 100D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 100D);
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 100D);
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 100D);
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.SaveConfigButton = new System.Windows.Forms.Button();
            this.LoadConfigButton = new System.Windows.Forms.Button();
            this.FactoryDefaultButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelParameterButton = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SetAsDafaultButton = new System.Windows.Forms.Button();
            this.TemperatureUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.AdvancedSettingsTabPage = new System.Windows.Forms.TabPage();
            this.FieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.RatioFieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.FieldCalibrationOffsetLabel = new System.Windows.Forms.Label();
            this.FieldCalibrationGainLabel = new System.Windows.Forms.Label();
            this.RatioFieldCalibrationGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RatioFieldCalibrationOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BottomFieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.bottomOffsetLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.BottomFieldCalibrationGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BottomFieldCalibrationOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TopFieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.TopOffsetLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TopFieldCalibrationGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TopFieldCalibrationOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.UsbCommunicationGroupBox = new System.Windows.Forms.GroupBox();
            this.CheckSumCheckBox = new System.Windows.Forms.CheckBox();
            this.MultidropGroupBox = new System.Windows.Forms.GroupBox();
            this.MultiDropNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MultidropAddressLabel = new System.Windows.Forms.Label();
            this.OthersGroupBox = new System.Windows.Forms.GroupBox();
            this.MainDisplaySourceComboBox = new System.Windows.Forms.ComboBox();
            this.MainDisplaySourceLoabel = new System.Windows.Forms.Label();
            this.VisualAlarmTabPage = new System.Windows.Forms.TabPage();
            this.VisualAlarmRangesGroupBox = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.redCheckBox8 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox8 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox8 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label8 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label8 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown8 = new System.Windows.Forms.NumericUpDown();
            this.panel7 = new System.Windows.Forms.Panel();
            this.redCheckBox7 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox7 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox7 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label7 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label7 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown7 = new System.Windows.Forms.NumericUpDown();
            this.panel6 = new System.Windows.Forms.Panel();
            this.redCheckBox6 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox6 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox6 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label6 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label6 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown6 = new System.Windows.Forms.NumericUpDown();
            this.rangePanel5 = new System.Windows.Forms.Panel();
            this.redCheckBox5 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox5 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox5 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label5 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label5 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown5 = new System.Windows.Forms.NumericUpDown();
            this.VisualAlarmRangesSourceComboBox = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.redCheckBox4 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox4 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox4 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label4 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label4 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown4 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.redCheckBox3 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox3 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox3 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label3 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label3 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown3 = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.redCheckBox2 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox2 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox2 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label2 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label2 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown2 = new System.Windows.Forms.NumericUpDown();
            this.RangePanel1 = new System.Windows.Forms.Panel();
            this.redCheckBox1 = new System.Windows.Forms.CheckBox();
            this.greenCheckBox1 = new System.Windows.Forms.CheckBox();
            this.blueCheckBox1 = new System.Windows.Forms.CheckBox();
            this.TemperatureUnit2Label1 = new System.Windows.Forms.Label();
            this.MaxRangeNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnit1Label1 = new System.Windows.Forms.Label();
            this.MinRangeNumericUpdown1 = new System.Windows.Forms.NumericUpDown();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.ToLabel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.FromLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.IOPinTabPage = new System.Windows.Forms.TabPage();
            this.IOPin3GroupBox = new System.Windows.Forms.GroupBox();
            this.ioPinControl3 = new IOPinControl();
            this.IOPin1GroupBox = new System.Windows.Forms.GroupBox();
            this.ioPinControl1 = new IOPinControl();
            this.IOPin2GroupBox = new System.Windows.Forms.GroupBox();
            this.ioPinControl2 = new IOPinControl();
            this.OutputTabPage = new System.Windows.Forms.TabPage();
            this.Output2GroupBox = new System.Windows.Forms.GroupBox();
            this.outputControl2 = new OutputControl();
            this.Output1GroupBox = new System.Windows.Forms.GroupBox();
            this.outputControl1 = new OutputControl();
            this.SignalProcessingTabPage = new System.Windows.Forms.TabPage();
            this.EmissionGroupBox = new System.Windows.Forms.GroupBox();
            this.tRatioLUnitLabel = new UnitLabel();
            this.t2UnitLabel = new UnitLabel();
            this.t1UnitLabel = new UnitLabel();
            this.MaxAttenuationFixedPanel = new System.Windows.Forms.Panel();
            this.FixedTRatioValueUnitLabel = new UnitLabel();
            this.FixedTRatioValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.emissivity2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Emissivity2Label = new System.Windows.Forms.Label();
            this.MaxAttenuationModeLabel = new System.Windows.Forms.Label();
            this.MaxAttenuationComboBox = new System.Windows.Forms.ComboBox();
            this.AttenuationTextBox = new System.Windows.Forms.TextBox();
            this.AttenuationLabel = new System.Windows.Forms.Label();
            this.EmmissivityLabel = new System.Windows.Forms.Label();
            this.SlopeLabel = new System.Windows.Forms.Label();
            this.NarrowBandTemperatureTextBox = new System.Windows.Forms.TextBox();
            this.EmissivityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SlopeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.WideBandTemperatureTextBox = new System.Windows.Forms.TextBox();
            this.MaxAttenuationLabel = new System.Windows.Forms.Label();
            this.RatioTemperatureTextBpx = new System.Windows.Forms.TextBox();
            this.MaxAttenuationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.postProcessingGroupBox = new System.Windows.Forms.GroupBox();
            this.ProcessSourceComboBox = new System.Windows.Forms.ComboBox();
            this.ProcessSourceLabel = new System.Windows.Forms.Label();
            this.AveragingGroupbox = new System.Windows.Forms.GroupBox();
            this.smartAveragingHysteresisUnitLabel = new UnitLabel();
            this.SmartAveragingThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AveragingModeComboBox = new System.Windows.Forms.ComboBox();
            this.averagingModeLabel = new System.Windows.Forms.Label();
            this.AveragingTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AveragingTimeLabel = new System.Windows.Forms.Label();
            this.HoldGroupbox = new System.Windows.Forms.GroupBox();
            this.holdHysteresisUnitLabel = new UnitLabel();
            this.holdThresholdUnitLabel = new UnitLabel();
            this.holdInfiniteTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.HoldHysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HoldThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.holdtimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HoldtimeLabel = new System.Windows.Forms.Label();
            this.HoldModeCombobox = new System.Windows.Forms.ComboBox();
            this.HoldmodeLabel = new System.Windows.Forms.Label();
            this.ParameterTabControl = new System.Windows.Forms.TabControl();
            this.fieldCalibrationTabPage = new System.Windows.Forms.TabPage();
            this.fieldCalibrationChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lastValueFieldCalibrationButton = new System.Windows.Forms.Button();
            this.p2FieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.p2ActualT2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p2ActualT1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p2ActualRatioNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p2SetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p2ActualT2UnitLabel = new UnitLabel();
            this.p2ActualT1UnitLabel = new UnitLabel();
            this.p2ActualRatioUnitLabel = new UnitLabel();
            this.p2SetUnitLabel = new UnitLabel();
            this.p1FieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.p1ActualT2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p1ActualT1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p1ActualRatioNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p1SetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p1ActualT2UnitLabel = new UnitLabel();
            this.p1ActualT1UnitLabel = new UnitLabel();
            this.p1ActualRatioUnitLabel = new UnitLabel();
            this.p1SetUnitLabel = new UnitLabel();
            this.DistiFieldCalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.fieldCalibrationModeComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ratioDistiGroupBox = new System.Windows.Forms.GroupBox();
            this.ratioOffsetDistriLabel = new System.Windows.Forms.Label();
            this.ratioGainDistiLabel = new System.Windows.Forms.Label();
            this.ratioGainDistiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ratioOffsetDistiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bottomDistriGroupBox = new System.Windows.Forms.GroupBox();
            this.bottomOffsetDistiLabel = new System.Windows.Forms.Label();
            this.bottomGainDistiLAbel = new System.Windows.Forms.Label();
            this.bottomGainDistiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bottomOffsetDistiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.topDistiGroupBox = new System.Windows.Forms.GroupBox();
            this.topOffsetDistiLabel = new System.Windows.Forms.Label();
            this.topGainDistiLabel = new System.Windows.Forms.Label();
            this.topGainDistiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.topOffsetDistiNUmericUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel5 = new System.Windows.Forms.Panel();
            this.FirmwareLabel = new System.Windows.Forms.Label();
            this.FirmwareDescriptorLabel = new System.Windows.Forms.Label();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.SerialNumberDescriptorLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.AdvancedSettingsTabPage.SuspendLayout();
            this.FieldCalibrationGroupBox.SuspendLayout();
            this.RatioFieldCalibrationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RatioFieldCalibrationGainNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RatioFieldCalibrationOffsetNumericUpDown)).BeginInit();
            this.BottomFieldCalibrationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomFieldCalibrationGainNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomFieldCalibrationOffsetNumericUpDown)).BeginInit();
            this.TopFieldCalibrationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopFieldCalibrationGainNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopFieldCalibrationOffsetNumericUpDown)).BeginInit();
            this.UsbCommunicationGroupBox.SuspendLayout();
            this.MultidropGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MultiDropNumericUpDown)).BeginInit();
            this.OthersGroupBox.SuspendLayout();
            this.VisualAlarmTabPage.SuspendLayout();
            this.VisualAlarmRangesGroupBox.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown8)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown7)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown6)).BeginInit();
            this.rangePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown2)).BeginInit();
            this.RangePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown1)).BeginInit();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.IOPinTabPage.SuspendLayout();
            this.IOPin3GroupBox.SuspendLayout();
            this.IOPin1GroupBox.SuspendLayout();
            this.IOPin2GroupBox.SuspendLayout();
            this.OutputTabPage.SuspendLayout();
            this.Output2GroupBox.SuspendLayout();
            this.Output1GroupBox.SuspendLayout();
            this.SignalProcessingTabPage.SuspendLayout();
            this.EmissionGroupBox.SuspendLayout();
            this.MaxAttenuationFixedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedTRatioValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emissivity2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmissivityNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlopeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAttenuationNumericUpDown)).BeginInit();
            this.postProcessingGroupBox.SuspendLayout();
            this.AveragingGroupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmartAveragingThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AveragingTimeNumericUpDown)).BeginInit();
            this.HoldGroupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoldHysteresisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.holdtimeNumericUpDown)).BeginInit();
            this.ParameterTabControl.SuspendLayout();
            this.fieldCalibrationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldCalibrationChart)).BeginInit();
            this.p2FieldCalibrationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p2ActualT2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2ActualT1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2ActualRatioNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2SetNumericUpDown)).BeginInit();
            this.p1FieldCalibrationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p1ActualT2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1ActualT1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1ActualRatioNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1SetNumericUpDown)).BeginInit();
            this.DistiFieldCalibrationGroupBox.SuspendLayout();
            this.ratioDistiGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ratioGainDistiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioOffsetDistiNumericUpDown)).BeginInit();
            this.bottomDistriGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomGainDistiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomOffsetDistiNumericUpDown)).BeginInit();
            this.topDistiGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topGainDistiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topOffsetDistiNUmericUpDown)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveConfigButton
            // 
            resources.ApplyResources(this.SaveConfigButton, "SaveConfigButton");
            this.SaveConfigButton.Name = "SaveConfigButton";
            this.SaveConfigButton.UseVisualStyleBackColor = true;
            this.SaveConfigButton.Click += new System.EventHandler(this.SaveConfigButton_Click);
            // 
            // LoadConfigButton
            // 
            resources.ApplyResources(this.LoadConfigButton, "LoadConfigButton");
            this.LoadConfigButton.Name = "LoadConfigButton";
            this.LoadConfigButton.UseVisualStyleBackColor = true;
            this.LoadConfigButton.Click += new System.EventHandler(this.LoadConfigButton_Click);
            // 
            // FactoryDefaultButton
            // 
            resources.ApplyResources(this.FactoryDefaultButton, "FactoryDefaultButton");
            this.FactoryDefaultButton.Name = "FactoryDefaultButton";
            this.FactoryDefaultButton.UseVisualStyleBackColor = true;
            this.FactoryDefaultButton.Click += new System.EventHandler(this.FactoryDefaultButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelParameterButton
            // 
            this.CancelParameterButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelParameterButton, "CancelParameterButton");
            this.CancelParameterButton.Name = "CancelParameterButton";
            this.CancelParameterButton.UseVisualStyleBackColor = true;
            this.CancelParameterButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ApplyButton
            // 
            resources.ApplyResources(this.ApplyButton, "ApplyButton");
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.SetAsDafaultButton);
            this.panel1.Controls.Add(this.SaveConfigButton);
            this.panel1.Controls.Add(this.ApplyButton);
            this.panel1.Controls.Add(this.LoadConfigButton);
            this.panel1.Controls.Add(this.OKButton);
            this.panel1.Controls.Add(this.CancelParameterButton);
            this.panel1.Controls.Add(this.FactoryDefaultButton);
            this.panel1.Name = "panel1";
            // 
            // SetAsDafaultButton
            // 
            resources.ApplyResources(this.SetAsDafaultButton, "SetAsDafaultButton");
            this.SetAsDafaultButton.Name = "SetAsDafaultButton";
            this.SetAsDafaultButton.UseVisualStyleBackColor = true;
            this.SetAsDafaultButton.Click += new System.EventHandler(this.SetAsDafaultButton_Click);
            // 
            // TemperatureUpdateTimer
            // 
            this.TemperatureUpdateTimer.Enabled = true;
            this.TemperatureUpdateTimer.Tick += new System.EventHandler(this.TemperatureUpdateTimer_Tick);
            // 
            // AdvancedSettingsTabPage
            // 
            this.AdvancedSettingsTabPage.Controls.Add(this.FieldCalibrationGroupBox);
            this.AdvancedSettingsTabPage.Controls.Add(this.UsbCommunicationGroupBox);
            this.AdvancedSettingsTabPage.Controls.Add(this.MultidropGroupBox);
            this.AdvancedSettingsTabPage.Controls.Add(this.OthersGroupBox);
            resources.ApplyResources(this.AdvancedSettingsTabPage, "AdvancedSettingsTabPage");
            this.AdvancedSettingsTabPage.Name = "AdvancedSettingsTabPage";
            this.AdvancedSettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // FieldCalibrationGroupBox
            // 
            this.FieldCalibrationGroupBox.Controls.Add(this.RatioFieldCalibrationGroupBox);
            this.FieldCalibrationGroupBox.Controls.Add(this.BottomFieldCalibrationGroupBox);
            this.FieldCalibrationGroupBox.Controls.Add(this.TopFieldCalibrationGroupBox);
            resources.ApplyResources(this.FieldCalibrationGroupBox, "FieldCalibrationGroupBox");
            this.FieldCalibrationGroupBox.Name = "FieldCalibrationGroupBox";
            this.FieldCalibrationGroupBox.TabStop = false;
            // 
            // RatioFieldCalibrationGroupBox
            // 
            this.RatioFieldCalibrationGroupBox.Controls.Add(this.FieldCalibrationOffsetLabel);
            this.RatioFieldCalibrationGroupBox.Controls.Add(this.FieldCalibrationGainLabel);
            this.RatioFieldCalibrationGroupBox.Controls.Add(this.RatioFieldCalibrationGainNumericUpDown);
            this.RatioFieldCalibrationGroupBox.Controls.Add(this.RatioFieldCalibrationOffsetNumericUpDown);
            resources.ApplyResources(this.RatioFieldCalibrationGroupBox, "RatioFieldCalibrationGroupBox");
            this.RatioFieldCalibrationGroupBox.Name = "RatioFieldCalibrationGroupBox";
            this.RatioFieldCalibrationGroupBox.TabStop = false;
            // 
            // FieldCalibrationOffsetLabel
            // 
            resources.ApplyResources(this.FieldCalibrationOffsetLabel, "FieldCalibrationOffsetLabel");
            this.FieldCalibrationOffsetLabel.Name = "FieldCalibrationOffsetLabel";
            // 
            // FieldCalibrationGainLabel
            // 
            resources.ApplyResources(this.FieldCalibrationGainLabel, "FieldCalibrationGainLabel");
            this.FieldCalibrationGainLabel.Name = "FieldCalibrationGainLabel";
            // 
            // RatioFieldCalibrationGainNumericUpDown
            // 
            resources.ApplyResources(this.RatioFieldCalibrationGainNumericUpDown, "RatioFieldCalibrationGainNumericUpDown");
            this.RatioFieldCalibrationGainNumericUpDown.DecimalPlaces = 5;
            this.RatioFieldCalibrationGainNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.RatioFieldCalibrationGainNumericUpDown.Maximum = new decimal(new int[] {
            199999,
            0,
            0,
            327680});
            this.RatioFieldCalibrationGainNumericUpDown.Name = "RatioFieldCalibrationGainNumericUpDown";
            this.RatioFieldCalibrationGainNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RatioFieldCalibrationGainNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.RatioFieldCalibrationGainNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // RatioFieldCalibrationOffsetNumericUpDown
            // 
            resources.ApplyResources(this.RatioFieldCalibrationOffsetNumericUpDown, "RatioFieldCalibrationOffsetNumericUpDown");
            this.RatioFieldCalibrationOffsetNumericUpDown.DecimalPlaces = 1;
            this.RatioFieldCalibrationOffsetNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.RatioFieldCalibrationOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.RatioFieldCalibrationOffsetNumericUpDown.Name = "RatioFieldCalibrationOffsetNumericUpDown";
            this.RatioFieldCalibrationOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.RatioFieldCalibrationOffsetNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // BottomFieldCalibrationGroupBox
            // 
            this.BottomFieldCalibrationGroupBox.Controls.Add(this.bottomOffsetLabel);
            this.BottomFieldCalibrationGroupBox.Controls.Add(this.label10);
            this.BottomFieldCalibrationGroupBox.Controls.Add(this.BottomFieldCalibrationGainNumericUpDown);
            this.BottomFieldCalibrationGroupBox.Controls.Add(this.BottomFieldCalibrationOffsetNumericUpDown);
            resources.ApplyResources(this.BottomFieldCalibrationGroupBox, "BottomFieldCalibrationGroupBox");
            this.BottomFieldCalibrationGroupBox.Name = "BottomFieldCalibrationGroupBox";
            this.BottomFieldCalibrationGroupBox.TabStop = false;
            // 
            // bottomOffsetLabel
            // 
            resources.ApplyResources(this.bottomOffsetLabel, "bottomOffsetLabel");
            this.bottomOffsetLabel.Name = "bottomOffsetLabel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // BottomFieldCalibrationGainNumericUpDown
            // 
            resources.ApplyResources(this.BottomFieldCalibrationGainNumericUpDown, "BottomFieldCalibrationGainNumericUpDown");
            this.BottomFieldCalibrationGainNumericUpDown.DecimalPlaces = 5;
            this.BottomFieldCalibrationGainNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.BottomFieldCalibrationGainNumericUpDown.Maximum = new decimal(new int[] {
            199999,
            0,
            0,
            327680});
            this.BottomFieldCalibrationGainNumericUpDown.Name = "BottomFieldCalibrationGainNumericUpDown";
            this.BottomFieldCalibrationGainNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BottomFieldCalibrationGainNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.BottomFieldCalibrationGainNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // BottomFieldCalibrationOffsetNumericUpDown
            // 
            resources.ApplyResources(this.BottomFieldCalibrationOffsetNumericUpDown, "BottomFieldCalibrationOffsetNumericUpDown");
            this.BottomFieldCalibrationOffsetNumericUpDown.DecimalPlaces = 1;
            this.BottomFieldCalibrationOffsetNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BottomFieldCalibrationOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.BottomFieldCalibrationOffsetNumericUpDown.Name = "BottomFieldCalibrationOffsetNumericUpDown";
            this.BottomFieldCalibrationOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.BottomFieldCalibrationOffsetNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TopFieldCalibrationGroupBox
            // 
            this.TopFieldCalibrationGroupBox.Controls.Add(this.TopOffsetLabel);
            this.TopFieldCalibrationGroupBox.Controls.Add(this.label8);
            this.TopFieldCalibrationGroupBox.Controls.Add(this.TopFieldCalibrationGainNumericUpDown);
            this.TopFieldCalibrationGroupBox.Controls.Add(this.TopFieldCalibrationOffsetNumericUpDown);
            resources.ApplyResources(this.TopFieldCalibrationGroupBox, "TopFieldCalibrationGroupBox");
            this.TopFieldCalibrationGroupBox.Name = "TopFieldCalibrationGroupBox";
            this.TopFieldCalibrationGroupBox.TabStop = false;
            // 
            // TopOffsetLabel
            // 
            resources.ApplyResources(this.TopOffsetLabel, "TopOffsetLabel");
            this.TopOffsetLabel.Name = "TopOffsetLabel";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // TopFieldCalibrationGainNumericUpDown
            // 
            resources.ApplyResources(this.TopFieldCalibrationGainNumericUpDown, "TopFieldCalibrationGainNumericUpDown");
            this.TopFieldCalibrationGainNumericUpDown.DecimalPlaces = 5;
            this.TopFieldCalibrationGainNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.TopFieldCalibrationGainNumericUpDown.Maximum = new decimal(new int[] {
            199999,
            0,
            0,
            327680});
            this.TopFieldCalibrationGainNumericUpDown.Name = "TopFieldCalibrationGainNumericUpDown";
            this.TopFieldCalibrationGainNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TopFieldCalibrationGainNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.TopFieldCalibrationGainNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TopFieldCalibrationOffsetNumericUpDown
            // 
            resources.ApplyResources(this.TopFieldCalibrationOffsetNumericUpDown, "TopFieldCalibrationOffsetNumericUpDown");
            this.TopFieldCalibrationOffsetNumericUpDown.DecimalPlaces = 1;
            this.TopFieldCalibrationOffsetNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.TopFieldCalibrationOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.TopFieldCalibrationOffsetNumericUpDown.Name = "TopFieldCalibrationOffsetNumericUpDown";
            this.TopFieldCalibrationOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.TopFieldCalibrationOffsetNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // UsbCommunicationGroupBox
            // 
            this.UsbCommunicationGroupBox.Controls.Add(this.CheckSumCheckBox);
            resources.ApplyResources(this.UsbCommunicationGroupBox, "UsbCommunicationGroupBox");
            this.UsbCommunicationGroupBox.Name = "UsbCommunicationGroupBox";
            this.UsbCommunicationGroupBox.TabStop = false;
            // 
            // CheckSumCheckBox
            // 
            resources.ApplyResources(this.CheckSumCheckBox, "CheckSumCheckBox");
            this.CheckSumCheckBox.Name = "CheckSumCheckBox";
            this.CheckSumCheckBox.UseVisualStyleBackColor = true;
            this.CheckSumCheckBox.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // MultidropGroupBox
            // 
            this.MultidropGroupBox.Controls.Add(this.MultiDropNumericUpDown);
            this.MultidropGroupBox.Controls.Add(this.MultidropAddressLabel);
            resources.ApplyResources(this.MultidropGroupBox, "MultidropGroupBox");
            this.MultidropGroupBox.Name = "MultidropGroupBox";
            this.MultidropGroupBox.TabStop = false;
            // 
            // MultiDropNumericUpDown
            // 
            resources.ApplyResources(this.MultiDropNumericUpDown, "MultiDropNumericUpDown");
            this.MultiDropNumericUpDown.Maximum = new decimal(new int[] {
            79,
            0,
            0,
            0});
            this.MultiDropNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MultiDropNumericUpDown.Name = "MultiDropNumericUpDown";
            this.MultiDropNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MultiDropNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // MultidropAddressLabel
            // 
            resources.ApplyResources(this.MultidropAddressLabel, "MultidropAddressLabel");
            this.MultidropAddressLabel.Name = "MultidropAddressLabel";
            // 
            // OthersGroupBox
            // 
            this.OthersGroupBox.Controls.Add(this.MainDisplaySourceComboBox);
            this.OthersGroupBox.Controls.Add(this.MainDisplaySourceLoabel);
            resources.ApplyResources(this.OthersGroupBox, "OthersGroupBox");
            this.OthersGroupBox.Name = "OthersGroupBox";
            this.OthersGroupBox.TabStop = false;
            // 
            // MainDisplaySourceComboBox
            // 
            this.MainDisplaySourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainDisplaySourceComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.MainDisplaySourceComboBox, "MainDisplaySourceComboBox");
            this.MainDisplaySourceComboBox.Name = "MainDisplaySourceComboBox";
            this.MainDisplaySourceComboBox.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // MainDisplaySourceLoabel
            // 
            resources.ApplyResources(this.MainDisplaySourceLoabel, "MainDisplaySourceLoabel");
            this.MainDisplaySourceLoabel.Name = "MainDisplaySourceLoabel";
            // 
            // VisualAlarmTabPage
            // 
            this.VisualAlarmTabPage.Controls.Add(this.VisualAlarmRangesGroupBox);
            resources.ApplyResources(this.VisualAlarmTabPage, "VisualAlarmTabPage");
            this.VisualAlarmTabPage.Name = "VisualAlarmTabPage";
            this.VisualAlarmTabPage.UseVisualStyleBackColor = true;
            // 
            // VisualAlarmRangesGroupBox
            // 
            this.VisualAlarmRangesGroupBox.Controls.Add(this.panel8);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.panel7);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.panel6);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.rangePanel5);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.VisualAlarmRangesSourceComboBox);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.panel4);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.label2);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.panel3);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.panel2);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.RangePanel1);
            this.VisualAlarmRangesGroupBox.Controls.Add(this.HeaderPanel);
            resources.ApplyResources(this.VisualAlarmRangesGroupBox, "VisualAlarmRangesGroupBox");
            this.VisualAlarmRangesGroupBox.Name = "VisualAlarmRangesGroupBox";
            this.VisualAlarmRangesGroupBox.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.redCheckBox8);
            this.panel8.Controls.Add(this.greenCheckBox8);
            this.panel8.Controls.Add(this.blueCheckBox8);
            this.panel8.Controls.Add(this.TemperatureUnit2Label8);
            this.panel8.Controls.Add(this.MaxRangeNumericUpDown8);
            this.panel8.Controls.Add(this.TemperatureUnit1Label8);
            this.panel8.Controls.Add(this.MinRangeNumericUpdown8);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // redCheckBox8
            // 
            resources.ApplyResources(this.redCheckBox8, "redCheckBox8");
            this.redCheckBox8.Name = "redCheckBox8";
            this.redCheckBox8.TabStop = false;
            this.redCheckBox8.UseVisualStyleBackColor = true;
            this.redCheckBox8.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox8
            // 
            resources.ApplyResources(this.greenCheckBox8, "greenCheckBox8");
            this.greenCheckBox8.Name = "greenCheckBox8";
            this.greenCheckBox8.TabStop = false;
            this.greenCheckBox8.UseVisualStyleBackColor = true;
            this.greenCheckBox8.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox8
            // 
            resources.ApplyResources(this.blueCheckBox8, "blueCheckBox8");
            this.blueCheckBox8.Name = "blueCheckBox8";
            this.blueCheckBox8.TabStop = false;
            this.blueCheckBox8.UseVisualStyleBackColor = true;
            this.blueCheckBox8.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label8
            // 
            resources.ApplyResources(this.TemperatureUnit2Label8, "TemperatureUnit2Label8");
            this.TemperatureUnit2Label8.Name = "TemperatureUnit2Label8";
            // 
            // MaxRangeNumericUpDown8
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown8, "MaxRangeNumericUpDown8");
            this.MaxRangeNumericUpDown8.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown8.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown8.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown8.Name = "MaxRangeNumericUpDown8";
            this.MaxRangeNumericUpDown8.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label8
            // 
            resources.ApplyResources(this.TemperatureUnit1Label8, "TemperatureUnit1Label8");
            this.TemperatureUnit1Label8.Name = "TemperatureUnit1Label8";
            // 
            // MinRangeNumericUpdown8
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown8, "MinRangeNumericUpdown8");
            this.MinRangeNumericUpdown8.DecimalPlaces = 1;
            this.MinRangeNumericUpdown8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown8.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown8.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown8.Name = "MinRangeNumericUpdown8";
            this.MinRangeNumericUpdown8.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.redCheckBox7);
            this.panel7.Controls.Add(this.greenCheckBox7);
            this.panel7.Controls.Add(this.blueCheckBox7);
            this.panel7.Controls.Add(this.TemperatureUnit2Label7);
            this.panel7.Controls.Add(this.MaxRangeNumericUpDown7);
            this.panel7.Controls.Add(this.TemperatureUnit1Label7);
            this.panel7.Controls.Add(this.MinRangeNumericUpdown7);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // redCheckBox7
            // 
            resources.ApplyResources(this.redCheckBox7, "redCheckBox7");
            this.redCheckBox7.Name = "redCheckBox7";
            this.redCheckBox7.TabStop = false;
            this.redCheckBox7.UseVisualStyleBackColor = true;
            this.redCheckBox7.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox7
            // 
            resources.ApplyResources(this.greenCheckBox7, "greenCheckBox7");
            this.greenCheckBox7.Name = "greenCheckBox7";
            this.greenCheckBox7.TabStop = false;
            this.greenCheckBox7.UseVisualStyleBackColor = true;
            this.greenCheckBox7.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox7
            // 
            resources.ApplyResources(this.blueCheckBox7, "blueCheckBox7");
            this.blueCheckBox7.Name = "blueCheckBox7";
            this.blueCheckBox7.TabStop = false;
            this.blueCheckBox7.UseVisualStyleBackColor = true;
            this.blueCheckBox7.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label7
            // 
            resources.ApplyResources(this.TemperatureUnit2Label7, "TemperatureUnit2Label7");
            this.TemperatureUnit2Label7.Name = "TemperatureUnit2Label7";
            // 
            // MaxRangeNumericUpDown7
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown7, "MaxRangeNumericUpDown7");
            this.MaxRangeNumericUpDown7.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown7.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown7.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown7.Name = "MaxRangeNumericUpDown7";
            this.MaxRangeNumericUpDown7.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label7
            // 
            resources.ApplyResources(this.TemperatureUnit1Label7, "TemperatureUnit1Label7");
            this.TemperatureUnit1Label7.Name = "TemperatureUnit1Label7";
            // 
            // MinRangeNumericUpdown7
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown7, "MinRangeNumericUpdown7");
            this.MinRangeNumericUpdown7.DecimalPlaces = 1;
            this.MinRangeNumericUpdown7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown7.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown7.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown7.Name = "MinRangeNumericUpdown7";
            this.MinRangeNumericUpdown7.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.redCheckBox6);
            this.panel6.Controls.Add(this.greenCheckBox6);
            this.panel6.Controls.Add(this.blueCheckBox6);
            this.panel6.Controls.Add(this.TemperatureUnit2Label6);
            this.panel6.Controls.Add(this.MaxRangeNumericUpDown6);
            this.panel6.Controls.Add(this.TemperatureUnit1Label6);
            this.panel6.Controls.Add(this.MinRangeNumericUpdown6);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // redCheckBox6
            // 
            resources.ApplyResources(this.redCheckBox6, "redCheckBox6");
            this.redCheckBox6.Name = "redCheckBox6";
            this.redCheckBox6.TabStop = false;
            this.redCheckBox6.UseVisualStyleBackColor = true;
            this.redCheckBox6.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox6
            // 
            resources.ApplyResources(this.greenCheckBox6, "greenCheckBox6");
            this.greenCheckBox6.Name = "greenCheckBox6";
            this.greenCheckBox6.TabStop = false;
            this.greenCheckBox6.UseVisualStyleBackColor = true;
            this.greenCheckBox6.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox6
            // 
            resources.ApplyResources(this.blueCheckBox6, "blueCheckBox6");
            this.blueCheckBox6.Name = "blueCheckBox6";
            this.blueCheckBox6.TabStop = false;
            this.blueCheckBox6.UseVisualStyleBackColor = true;
            this.blueCheckBox6.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label6
            // 
            resources.ApplyResources(this.TemperatureUnit2Label6, "TemperatureUnit2Label6");
            this.TemperatureUnit2Label6.Name = "TemperatureUnit2Label6";
            // 
            // MaxRangeNumericUpDown6
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown6, "MaxRangeNumericUpDown6");
            this.MaxRangeNumericUpDown6.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown6.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown6.Name = "MaxRangeNumericUpDown6";
            this.MaxRangeNumericUpDown6.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label6
            // 
            resources.ApplyResources(this.TemperatureUnit1Label6, "TemperatureUnit1Label6");
            this.TemperatureUnit1Label6.Name = "TemperatureUnit1Label6";
            // 
            // MinRangeNumericUpdown6
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown6, "MinRangeNumericUpdown6");
            this.MinRangeNumericUpdown6.DecimalPlaces = 1;
            this.MinRangeNumericUpdown6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown6.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown6.Name = "MinRangeNumericUpdown6";
            this.MinRangeNumericUpdown6.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // rangePanel5
            // 
            this.rangePanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rangePanel5.Controls.Add(this.redCheckBox5);
            this.rangePanel5.Controls.Add(this.greenCheckBox5);
            this.rangePanel5.Controls.Add(this.blueCheckBox5);
            this.rangePanel5.Controls.Add(this.TemperatureUnit2Label5);
            this.rangePanel5.Controls.Add(this.MaxRangeNumericUpDown5);
            this.rangePanel5.Controls.Add(this.TemperatureUnit1Label5);
            this.rangePanel5.Controls.Add(this.MinRangeNumericUpdown5);
            resources.ApplyResources(this.rangePanel5, "rangePanel5");
            this.rangePanel5.Name = "rangePanel5";
            // 
            // redCheckBox5
            // 
            resources.ApplyResources(this.redCheckBox5, "redCheckBox5");
            this.redCheckBox5.Name = "redCheckBox5";
            this.redCheckBox5.TabStop = false;
            this.redCheckBox5.UseVisualStyleBackColor = true;
            this.redCheckBox5.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox5
            // 
            resources.ApplyResources(this.greenCheckBox5, "greenCheckBox5");
            this.greenCheckBox5.Name = "greenCheckBox5";
            this.greenCheckBox5.TabStop = false;
            this.greenCheckBox5.UseVisualStyleBackColor = true;
            this.greenCheckBox5.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox5
            // 
            resources.ApplyResources(this.blueCheckBox5, "blueCheckBox5");
            this.blueCheckBox5.Name = "blueCheckBox5";
            this.blueCheckBox5.TabStop = false;
            this.blueCheckBox5.UseVisualStyleBackColor = true;
            this.blueCheckBox5.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label5
            // 
            resources.ApplyResources(this.TemperatureUnit2Label5, "TemperatureUnit2Label5");
            this.TemperatureUnit2Label5.Name = "TemperatureUnit2Label5";
            // 
            // MaxRangeNumericUpDown5
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown5, "MaxRangeNumericUpDown5");
            this.MaxRangeNumericUpDown5.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown5.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown5.Name = "MaxRangeNumericUpDown5";
            this.MaxRangeNumericUpDown5.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label5
            // 
            resources.ApplyResources(this.TemperatureUnit1Label5, "TemperatureUnit1Label5");
            this.TemperatureUnit1Label5.Name = "TemperatureUnit1Label5";
            // 
            // MinRangeNumericUpdown5
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown5, "MinRangeNumericUpdown5");
            this.MinRangeNumericUpdown5.DecimalPlaces = 1;
            this.MinRangeNumericUpdown5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown5.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown5.Name = "MinRangeNumericUpdown5";
            this.MinRangeNumericUpdown5.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // VisualAlarmRangesSourceComboBox
            // 
            this.VisualAlarmRangesSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VisualAlarmRangesSourceComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.VisualAlarmRangesSourceComboBox, "VisualAlarmRangesSourceComboBox");
            this.VisualAlarmRangesSourceComboBox.Name = "VisualAlarmRangesSourceComboBox";
            this.VisualAlarmRangesSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.VisualAlarmRangesSourceComboBox_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.redCheckBox4);
            this.panel4.Controls.Add(this.greenCheckBox4);
            this.panel4.Controls.Add(this.blueCheckBox4);
            this.panel4.Controls.Add(this.TemperatureUnit2Label4);
            this.panel4.Controls.Add(this.MaxRangeNumericUpDown4);
            this.panel4.Controls.Add(this.TemperatureUnit1Label4);
            this.panel4.Controls.Add(this.MinRangeNumericUpdown4);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // redCheckBox4
            // 
            resources.ApplyResources(this.redCheckBox4, "redCheckBox4");
            this.redCheckBox4.Name = "redCheckBox4";
            this.redCheckBox4.TabStop = false;
            this.redCheckBox4.UseVisualStyleBackColor = true;
            this.redCheckBox4.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox4
            // 
            resources.ApplyResources(this.greenCheckBox4, "greenCheckBox4");
            this.greenCheckBox4.Name = "greenCheckBox4";
            this.greenCheckBox4.TabStop = false;
            this.greenCheckBox4.UseVisualStyleBackColor = true;
            this.greenCheckBox4.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox4
            // 
            resources.ApplyResources(this.blueCheckBox4, "blueCheckBox4");
            this.blueCheckBox4.Name = "blueCheckBox4";
            this.blueCheckBox4.TabStop = false;
            this.blueCheckBox4.UseVisualStyleBackColor = true;
            this.blueCheckBox4.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label4
            // 
            resources.ApplyResources(this.TemperatureUnit2Label4, "TemperatureUnit2Label4");
            this.TemperatureUnit2Label4.Name = "TemperatureUnit2Label4";
            // 
            // MaxRangeNumericUpDown4
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown4, "MaxRangeNumericUpDown4");
            this.MaxRangeNumericUpDown4.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown4.Name = "MaxRangeNumericUpDown4";
            this.MaxRangeNumericUpDown4.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label4
            // 
            resources.ApplyResources(this.TemperatureUnit1Label4, "TemperatureUnit1Label4");
            this.TemperatureUnit1Label4.Name = "TemperatureUnit1Label4";
            // 
            // MinRangeNumericUpdown4
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown4, "MinRangeNumericUpdown4");
            this.MinRangeNumericUpdown4.DecimalPlaces = 1;
            this.MinRangeNumericUpdown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown4.Name = "MinRangeNumericUpdown4";
            this.MinRangeNumericUpdown4.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.redCheckBox3);
            this.panel3.Controls.Add(this.greenCheckBox3);
            this.panel3.Controls.Add(this.blueCheckBox3);
            this.panel3.Controls.Add(this.TemperatureUnit2Label3);
            this.panel3.Controls.Add(this.MaxRangeNumericUpDown3);
            this.panel3.Controls.Add(this.TemperatureUnit1Label3);
            this.panel3.Controls.Add(this.MinRangeNumericUpdown3);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // redCheckBox3
            // 
            resources.ApplyResources(this.redCheckBox3, "redCheckBox3");
            this.redCheckBox3.Name = "redCheckBox3";
            this.redCheckBox3.TabStop = false;
            this.redCheckBox3.UseVisualStyleBackColor = true;
            this.redCheckBox3.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox3
            // 
            resources.ApplyResources(this.greenCheckBox3, "greenCheckBox3");
            this.greenCheckBox3.Name = "greenCheckBox3";
            this.greenCheckBox3.TabStop = false;
            this.greenCheckBox3.UseVisualStyleBackColor = true;
            this.greenCheckBox3.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox3
            // 
            resources.ApplyResources(this.blueCheckBox3, "blueCheckBox3");
            this.blueCheckBox3.Name = "blueCheckBox3";
            this.blueCheckBox3.TabStop = false;
            this.blueCheckBox3.UseVisualStyleBackColor = true;
            this.blueCheckBox3.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label3
            // 
            resources.ApplyResources(this.TemperatureUnit2Label3, "TemperatureUnit2Label3");
            this.TemperatureUnit2Label3.Name = "TemperatureUnit2Label3";
            // 
            // MaxRangeNumericUpDown3
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown3, "MaxRangeNumericUpDown3");
            this.MaxRangeNumericUpDown3.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown3.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown3.Name = "MaxRangeNumericUpDown3";
            this.MaxRangeNumericUpDown3.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label3
            // 
            resources.ApplyResources(this.TemperatureUnit1Label3, "TemperatureUnit1Label3");
            this.TemperatureUnit1Label3.Name = "TemperatureUnit1Label3";
            // 
            // MinRangeNumericUpdown3
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown3, "MinRangeNumericUpdown3");
            this.MinRangeNumericUpdown3.DecimalPlaces = 1;
            this.MinRangeNumericUpdown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown3.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown3.Name = "MinRangeNumericUpdown3";
            this.MinRangeNumericUpdown3.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.redCheckBox2);
            this.panel2.Controls.Add(this.greenCheckBox2);
            this.panel2.Controls.Add(this.blueCheckBox2);
            this.panel2.Controls.Add(this.TemperatureUnit2Label2);
            this.panel2.Controls.Add(this.MaxRangeNumericUpDown2);
            this.panel2.Controls.Add(this.TemperatureUnit1Label2);
            this.panel2.Controls.Add(this.MinRangeNumericUpdown2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // redCheckBox2
            // 
            resources.ApplyResources(this.redCheckBox2, "redCheckBox2");
            this.redCheckBox2.Name = "redCheckBox2";
            this.redCheckBox2.TabStop = false;
            this.redCheckBox2.UseVisualStyleBackColor = true;
            this.redCheckBox2.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox2
            // 
            resources.ApplyResources(this.greenCheckBox2, "greenCheckBox2");
            this.greenCheckBox2.Name = "greenCheckBox2";
            this.greenCheckBox2.TabStop = false;
            this.greenCheckBox2.UseVisualStyleBackColor = true;
            this.greenCheckBox2.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox2
            // 
            resources.ApplyResources(this.blueCheckBox2, "blueCheckBox2");
            this.blueCheckBox2.Name = "blueCheckBox2";
            this.blueCheckBox2.TabStop = false;
            this.blueCheckBox2.UseVisualStyleBackColor = true;
            this.blueCheckBox2.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label2
            // 
            resources.ApplyResources(this.TemperatureUnit2Label2, "TemperatureUnit2Label2");
            this.TemperatureUnit2Label2.Name = "TemperatureUnit2Label2";
            // 
            // MaxRangeNumericUpDown2
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown2, "MaxRangeNumericUpDown2");
            this.MaxRangeNumericUpDown2.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown2.Name = "MaxRangeNumericUpDown2";
            this.MaxRangeNumericUpDown2.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label2
            // 
            resources.ApplyResources(this.TemperatureUnit1Label2, "TemperatureUnit1Label2");
            this.TemperatureUnit1Label2.Name = "TemperatureUnit1Label2";
            // 
            // MinRangeNumericUpdown2
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown2, "MinRangeNumericUpdown2");
            this.MinRangeNumericUpdown2.DecimalPlaces = 1;
            this.MinRangeNumericUpdown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown2.Name = "MinRangeNumericUpdown2";
            this.MinRangeNumericUpdown2.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // RangePanel1
            // 
            this.RangePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RangePanel1.Controls.Add(this.redCheckBox1);
            this.RangePanel1.Controls.Add(this.greenCheckBox1);
            this.RangePanel1.Controls.Add(this.blueCheckBox1);
            this.RangePanel1.Controls.Add(this.TemperatureUnit2Label1);
            this.RangePanel1.Controls.Add(this.MaxRangeNumericUpDown1);
            this.RangePanel1.Controls.Add(this.TemperatureUnit1Label1);
            this.RangePanel1.Controls.Add(this.MinRangeNumericUpdown1);
            resources.ApplyResources(this.RangePanel1, "RangePanel1");
            this.RangePanel1.Name = "RangePanel1";
            // 
            // redCheckBox1
            // 
            resources.ApplyResources(this.redCheckBox1, "redCheckBox1");
            this.redCheckBox1.Name = "redCheckBox1";
            this.redCheckBox1.TabStop = false;
            this.redCheckBox1.UseVisualStyleBackColor = true;
            this.redCheckBox1.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // greenCheckBox1
            // 
            resources.ApplyResources(this.greenCheckBox1, "greenCheckBox1");
            this.greenCheckBox1.Name = "greenCheckBox1";
            this.greenCheckBox1.TabStop = false;
            this.greenCheckBox1.UseVisualStyleBackColor = true;
            this.greenCheckBox1.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // blueCheckBox1
            // 
            resources.ApplyResources(this.blueCheckBox1, "blueCheckBox1");
            this.blueCheckBox1.Name = "blueCheckBox1";
            this.blueCheckBox1.TabStop = false;
            this.blueCheckBox1.UseVisualStyleBackColor = true;
            this.blueCheckBox1.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // TemperatureUnit2Label1
            // 
            resources.ApplyResources(this.TemperatureUnit2Label1, "TemperatureUnit2Label1");
            this.TemperatureUnit2Label1.Name = "TemperatureUnit2Label1";
            // 
            // MaxRangeNumericUpDown1
            // 
            resources.ApplyResources(this.MaxRangeNumericUpDown1, "MaxRangeNumericUpDown1");
            this.MaxRangeNumericUpDown1.DecimalPlaces = 1;
            this.MaxRangeNumericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MaxRangeNumericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRangeNumericUpDown1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MaxRangeNumericUpDown1.Name = "MaxRangeNumericUpDown1";
            this.MaxRangeNumericUpDown1.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxRangeNumericUpDown1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TemperatureUnit1Label1
            // 
            resources.ApplyResources(this.TemperatureUnit1Label1, "TemperatureUnit1Label1");
            this.TemperatureUnit1Label1.Name = "TemperatureUnit1Label1";
            // 
            // MinRangeNumericUpdown1
            // 
            resources.ApplyResources(this.MinRangeNumericUpdown1, "MinRangeNumericUpdown1");
            this.MinRangeNumericUpdown1.DecimalPlaces = 1;
            this.MinRangeNumericUpdown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MinRangeNumericUpdown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MinRangeNumericUpdown1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.MinRangeNumericUpdown1.Name = "MinRangeNumericUpdown1";
            this.MinRangeNumericUpdown1.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MinRangeNumericUpdown1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.ToLabel);
            this.HeaderPanel.Controls.Add(this.pictureBox3);
            this.HeaderPanel.Controls.Add(this.FromLabel);
            this.HeaderPanel.Controls.Add(this.pictureBox2);
            this.HeaderPanel.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
            this.HeaderPanel.Name = "HeaderPanel";
            // 
            // ToLabel
            // 
            resources.ApplyResources(this.ToLabel, "ToLabel");
            this.ToLabel.Name = "ToLabel";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::TelroTor.Properties.Resources.RedCircle;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // FromLabel
            // 
            resources.ApplyResources(this.FromLabel, "FromLabel");
            this.FromLabel.Name = "FromLabel";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TelroTor.Properties.Resources.GreenCircle1;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TelroTor.Properties.Resources.BlueCircle1;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // IOPinTabPage
            // 
            this.IOPinTabPage.Controls.Add(this.IOPin3GroupBox);
            this.IOPinTabPage.Controls.Add(this.IOPin1GroupBox);
            this.IOPinTabPage.Controls.Add(this.IOPin2GroupBox);
            resources.ApplyResources(this.IOPinTabPage, "IOPinTabPage");
            this.IOPinTabPage.Name = "IOPinTabPage";
            this.IOPinTabPage.UseVisualStyleBackColor = true;
            // 
            // IOPin3GroupBox
            // 
            this.IOPin3GroupBox.Controls.Add(this.ioPinControl3);
            resources.ApplyResources(this.IOPin3GroupBox, "IOPin3GroupBox");
            this.IOPin3GroupBox.Name = "IOPin3GroupBox";
            this.IOPin3GroupBox.TabStop = false;
            // 
            // ioPinControl3
            // 
            resources.ApplyResources(this.ioPinControl3, "ioPinControl3");
            ioalarm1.DifferenceMode = DifferenceMode.InActive;
            ioalarm1.Hysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ioalarm1.Normally = Normally.Open;
            ioalarm1.Source = Source.ProcessValue;
            ioalarm1.Threshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.Alarm = ioalarm1;
            iopin1.AnalogEmissivity1High = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogEmissivity1Low = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogEmissivity1mVHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogEmissivity1mVLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogSlopeHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogSlopeLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogSlopemVHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.AnalogSlopemVLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.Function = IOPinFunction.None;
            iopin1.HoldHiLoHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldHiLoThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldLoHiHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldLoHiThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldResetHighHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldResetHighThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldResetLowHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.HoldResetLowThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.Index = 0;
            iopin1.ValidHighHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.ValidHighThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.ValidLowHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin1.ValidLowThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ioPinControl3.IOPin = iopin1;
            this.ioPinControl3.IOPinNumber = 2;
            this.ioPinControl3.Name = "ioPinControl3";
            this.ioPinControl3.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // IOPin1GroupBox
            // 
            this.IOPin1GroupBox.Controls.Add(this.ioPinControl1);
            resources.ApplyResources(this.IOPin1GroupBox, "IOPin1GroupBox");
            this.IOPin1GroupBox.Name = "IOPin1GroupBox";
            this.IOPin1GroupBox.TabStop = false;
            // 
            // ioPinControl1
            // 
            resources.ApplyResources(this.ioPinControl1, "ioPinControl1");
            ioalarm2.DifferenceMode = DifferenceMode.InActive;
            ioalarm2.Hysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ioalarm2.Normally = Normally.Open;
            ioalarm2.Source = Source.ProcessValue;
            ioalarm2.Threshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.Alarm = ioalarm2;
            iopin2.AnalogEmissivity1High = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogEmissivity1Low = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogEmissivity1mVHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogEmissivity1mVLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogSlopeHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogSlopeLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogSlopemVHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.AnalogSlopemVLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.Function = IOPinFunction.None;
            iopin2.HoldHiLoHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldHiLoThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldLoHiHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldLoHiThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldResetHighHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldResetHighThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldResetLowHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.HoldResetLowThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.Index = 0;
            iopin2.ValidHighHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.ValidHighThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.ValidLowHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin2.ValidLowThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ioPinControl1.IOPin = iopin2;
            this.ioPinControl1.IOPinNumber = 0;
            this.ioPinControl1.Name = "ioPinControl1";
            this.ioPinControl1.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // IOPin2GroupBox
            // 
            this.IOPin2GroupBox.Controls.Add(this.ioPinControl2);
            resources.ApplyResources(this.IOPin2GroupBox, "IOPin2GroupBox");
            this.IOPin2GroupBox.Name = "IOPin2GroupBox";
            this.IOPin2GroupBox.TabStop = false;
            // 
            // ioPinControl2
            // 
            resources.ApplyResources(this.ioPinControl2, "ioPinControl2");
            ioalarm3.DifferenceMode = DifferenceMode.InActive;
            ioalarm3.Hysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ioalarm3.Normally = Normally.Open;
            ioalarm3.Source = Source.ProcessValue;
            ioalarm3.Threshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.Alarm = ioalarm3;
            iopin3.AnalogEmissivity1High = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogEmissivity1Low = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogEmissivity1mVHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogEmissivity1mVLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogSlopeHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogSlopeLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogSlopemVHigh = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.AnalogSlopemVLow = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.Function = IOPinFunction.None;
            iopin3.HoldHiLoHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldHiLoThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldLoHiHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldLoHiThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldResetHighHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldResetHighThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldResetLowHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.HoldResetLowThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.Index = 0;
            iopin3.ValidHighHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.ValidHighThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.ValidLowHysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            iopin3.ValidLowThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ioPinControl2.IOPin = iopin3;
            this.ioPinControl2.IOPinNumber = 1;
            this.ioPinControl2.Name = "ioPinControl2";
            this.ioPinControl2.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.ioPinControl2.Load += new System.EventHandler(this.ioPinControl2_Load);
            // 
            // OutputTabPage
            // 
            this.OutputTabPage.Controls.Add(this.Output2GroupBox);
            this.OutputTabPage.Controls.Add(this.Output1GroupBox);
            resources.ApplyResources(this.OutputTabPage, "OutputTabPage");
            this.OutputTabPage.Name = "OutputTabPage";
            this.OutputTabPage.UseVisualStyleBackColor = true;
            // 
            // Output2GroupBox
            // 
            this.Output2GroupBox.Controls.Add(this.outputControl2);
            resources.ApplyResources(this.Output2GroupBox, "Output2GroupBox");
            this.Output2GroupBox.Name = "Output2GroupBox";
            this.Output2GroupBox.TabStop = false;
            // 
            // outputControl2
            // 
            resources.ApplyResources(this.outputControl2, "outputControl2");
            this.outputControl2.Name = "outputControl2";
            alarm1.DifferenceMode = DifferenceMode.InActive;
            alarm1.Hysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            alarm1.Normally = Normally.Open;
            alarm1.OffValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            alarm1.OnValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            alarm1.Source = Source.ProcessValue;
            alarm1.Threshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            output2.Alarm = alarm1;
            analogOutput1.FailSafeMaxActive = false;
            analogOutput1.FailSafeMaxRange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.FailSafeMaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.FailSafeMinActive = false;
            analogOutput1.FailSafeMinRange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.FailSafeMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.Source = Source.ProcessValue;
            analogOutput1.Tmax = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.Tmin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.ValueMax = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput1.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            output2.Analog = analogOutput1;
            output2.Mode = OutputMode.Off;
            this.outputControl2.Output = output2;
            this.outputControl2.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // Output1GroupBox
            // 
            this.Output1GroupBox.Controls.Add(this.outputControl1);
            resources.ApplyResources(this.Output1GroupBox, "Output1GroupBox");
            this.Output1GroupBox.Name = "Output1GroupBox";
            this.Output1GroupBox.TabStop = false;
            // 
            // outputControl1
            // 
            resources.ApplyResources(this.outputControl1, "outputControl1");
            this.outputControl1.Name = "outputControl1";
            alarm2.DifferenceMode = DifferenceMode.InActive;
            alarm2.Hysteresis = new decimal(new int[] {
            0,
            0,
            0,
            0});
            alarm2.Normally = Normally.Open;
            alarm2.OffValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            alarm2.OnValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            alarm2.Source = Source.ProcessValue;
            alarm2.Threshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
            output1.Alarm = alarm2;
            analogOutput2.FailSafeMaxActive = false;
            analogOutput2.FailSafeMaxRange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.FailSafeMaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.FailSafeMinActive = false;
            analogOutput2.FailSafeMinRange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.FailSafeMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.Source = Source.ProcessValue;
            analogOutput2.Tmax = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.Tmin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.ValueMax = new decimal(new int[] {
            0,
            0,
            0,
            0});
            analogOutput2.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            output1.Analog = analogOutput2;
            output1.Mode = OutputMode.Off;
            this.outputControl1.Output = output1;
            this.outputControl1.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // SignalProcessingTabPage
            // 
            this.SignalProcessingTabPage.Controls.Add(this.EmissionGroupBox);
            this.SignalProcessingTabPage.Controls.Add(this.postProcessingGroupBox);
            resources.ApplyResources(this.SignalProcessingTabPage, "SignalProcessingTabPage");
            this.SignalProcessingTabPage.Name = "SignalProcessingTabPage";
            this.SignalProcessingTabPage.UseVisualStyleBackColor = true;
            // 
            // EmissionGroupBox
            // 
            this.EmissionGroupBox.Controls.Add(this.tRatioLUnitLabel);
            this.EmissionGroupBox.Controls.Add(this.t2UnitLabel);
            this.EmissionGroupBox.Controls.Add(this.t1UnitLabel);
            this.EmissionGroupBox.Controls.Add(this.MaxAttenuationFixedPanel);
            this.EmissionGroupBox.Controls.Add(this.emissivity2NumericUpDown);
            this.EmissionGroupBox.Controls.Add(this.Emissivity2Label);
            this.EmissionGroupBox.Controls.Add(this.MaxAttenuationModeLabel);
            this.EmissionGroupBox.Controls.Add(this.MaxAttenuationComboBox);
            this.EmissionGroupBox.Controls.Add(this.AttenuationTextBox);
            this.EmissionGroupBox.Controls.Add(this.AttenuationLabel);
            this.EmissionGroupBox.Controls.Add(this.EmmissivityLabel);
            this.EmissionGroupBox.Controls.Add(this.SlopeLabel);
            this.EmissionGroupBox.Controls.Add(this.NarrowBandTemperatureTextBox);
            this.EmissionGroupBox.Controls.Add(this.EmissivityNumericUpDown);
            this.EmissionGroupBox.Controls.Add(this.SlopeNumericUpDown);
            this.EmissionGroupBox.Controls.Add(this.WideBandTemperatureTextBox);
            this.EmissionGroupBox.Controls.Add(this.MaxAttenuationLabel);
            this.EmissionGroupBox.Controls.Add(this.RatioTemperatureTextBpx);
            this.EmissionGroupBox.Controls.Add(this.MaxAttenuationNumericUpDown);
            resources.ApplyResources(this.EmissionGroupBox, "EmissionGroupBox");
            this.EmissionGroupBox.Name = "EmissionGroupBox";
            this.EmissionGroupBox.TabStop = false;
            // 
            // tRatioLUnitLabel
            // 
            resources.ApplyResources(this.tRatioLUnitLabel, "tRatioLUnitLabel");
            this.tRatioLUnitLabel.Name = "tRatioLUnitLabel";
            this.tRatioLUnitLabel.Unit = Unit.Celsius;
            // 
            // t2UnitLabel
            // 
            resources.ApplyResources(this.t2UnitLabel, "t2UnitLabel");
            this.t2UnitLabel.Name = "t2UnitLabel";
            this.t2UnitLabel.Unit = Unit.Celsius;
            // 
            // t1UnitLabel
            // 
            resources.ApplyResources(this.t1UnitLabel, "t1UnitLabel");
            this.t1UnitLabel.Name = "t1UnitLabel";
            this.t1UnitLabel.Unit = Unit.Celsius;
            // 
            // MaxAttenuationFixedPanel
            // 
            this.MaxAttenuationFixedPanel.Controls.Add(this.FixedTRatioValueUnitLabel);
            this.MaxAttenuationFixedPanel.Controls.Add(this.FixedTRatioValueNumericUpDown);
            resources.ApplyResources(this.MaxAttenuationFixedPanel, "MaxAttenuationFixedPanel");
            this.MaxAttenuationFixedPanel.Name = "MaxAttenuationFixedPanel";
            // 
            // FixedTRatioValueUnitLabel
            // 
            resources.ApplyResources(this.FixedTRatioValueUnitLabel, "FixedTRatioValueUnitLabel");
            this.FixedTRatioValueUnitLabel.Name = "FixedTRatioValueUnitLabel";
            this.FixedTRatioValueUnitLabel.Unit = Unit.Celsius;
            // 
            // FixedTRatioValueNumericUpDown
            // 
            resources.ApplyResources(this.FixedTRatioValueNumericUpDown, "FixedTRatioValueNumericUpDown");
            this.FixedTRatioValueNumericUpDown.DecimalPlaces = 1;
            this.FixedTRatioValueNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.FixedTRatioValueNumericUpDown.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.FixedTRatioValueNumericUpDown.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.FixedTRatioValueNumericUpDown.Name = "FixedTRatioValueNumericUpDown";
            this.FixedTRatioValueNumericUpDown.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.FixedTRatioValueNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.FixedTRatioValueNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // emissivity2NumericUpDown
            // 
            this.emissivity2NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.emissivity2NumericUpDown, "emissivity2NumericUpDown");
            this.emissivity2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.emissivity2NumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.emissivity2NumericUpDown.Name = "emissivity2NumericUpDown";
            this.emissivity2NumericUpDown.ReadOnly = true;
            this.emissivity2NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // Emissivity2Label
            // 
            this.Emissivity2Label.AutoEllipsis = true;
            resources.ApplyResources(this.Emissivity2Label, "Emissivity2Label");
            this.Emissivity2Label.Name = "Emissivity2Label";
            // 
            // MaxAttenuationModeLabel
            // 
            resources.ApplyResources(this.MaxAttenuationModeLabel, "MaxAttenuationModeLabel");
            this.MaxAttenuationModeLabel.Name = "MaxAttenuationModeLabel";
            // 
            // MaxAttenuationComboBox
            // 
            this.MaxAttenuationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaxAttenuationComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.MaxAttenuationComboBox, "MaxAttenuationComboBox");
            this.MaxAttenuationComboBox.Name = "MaxAttenuationComboBox";
            this.MaxAttenuationComboBox.SelectedIndexChanged += new System.EventHandler(this.MaxAttenuationComboBox_SelectedIndexChanged);
            // 
            // AttenuationTextBox
            // 
            resources.ApplyResources(this.AttenuationTextBox, "AttenuationTextBox");
            this.AttenuationTextBox.Name = "AttenuationTextBox";
            this.AttenuationTextBox.ReadOnly = true;
            // 
            // AttenuationLabel
            // 
            resources.ApplyResources(this.AttenuationLabel, "AttenuationLabel");
            this.AttenuationLabel.Name = "AttenuationLabel";
            // 
            // EmmissivityLabel
            // 
            this.EmmissivityLabel.AutoEllipsis = true;
            resources.ApplyResources(this.EmmissivityLabel, "EmmissivityLabel");
            this.EmmissivityLabel.Name = "EmmissivityLabel";
            this.EmmissivityLabel.Click += new System.EventHandler(this.EmmissivityLabel_Click);
            // 
            // SlopeLabel
            // 
            resources.ApplyResources(this.SlopeLabel, "SlopeLabel");
            this.SlopeLabel.Name = "SlopeLabel";
            // 
            // NarrowBandTemperatureTextBox
            // 
            resources.ApplyResources(this.NarrowBandTemperatureTextBox, "NarrowBandTemperatureTextBox");
            this.NarrowBandTemperatureTextBox.Name = "NarrowBandTemperatureTextBox";
            this.NarrowBandTemperatureTextBox.ReadOnly = true;
            // 
            // EmissivityNumericUpDown
            // 
            this.EmissivityNumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.EmissivityNumericUpDown, "EmissivityNumericUpDown");
            this.EmissivityNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.EmissivityNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.EmissivityNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.EmissivityNumericUpDown.Name = "EmissivityNumericUpDown";
            this.EmissivityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.EmissivityNumericUpDown.ValueChanged += new System.EventHandler(this.EmissivityNumericUpDown_ValueChanged);
            this.EmissivityNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // SlopeNumericUpDown
            // 
            this.SlopeNumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.SlopeNumericUpDown, "SlopeNumericUpDown");
            this.SlopeNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.SlopeNumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.SlopeNumericUpDown.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.SlopeNumericUpDown.Name = "SlopeNumericUpDown";
            this.SlopeNumericUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.SlopeNumericUpDown.ValueChanged += new System.EventHandler(this.SlopeNumericUpDown_ValueChanged);
            this.SlopeNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // WideBandTemperatureTextBox
            // 
            resources.ApplyResources(this.WideBandTemperatureTextBox, "WideBandTemperatureTextBox");
            this.WideBandTemperatureTextBox.Name = "WideBandTemperatureTextBox";
            this.WideBandTemperatureTextBox.ReadOnly = true;
            // 
            // MaxAttenuationLabel
            // 
            resources.ApplyResources(this.MaxAttenuationLabel, "MaxAttenuationLabel");
            this.MaxAttenuationLabel.Name = "MaxAttenuationLabel";
            // 
            // RatioTemperatureTextBpx
            // 
            resources.ApplyResources(this.RatioTemperatureTextBpx, "RatioTemperatureTextBpx");
            this.RatioTemperatureTextBpx.Name = "RatioTemperatureTextBpx";
            this.RatioTemperatureTextBpx.ReadOnly = true;
            // 
            // MaxAttenuationNumericUpDown
            // 
            this.MaxAttenuationNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.MaxAttenuationNumericUpDown, "MaxAttenuationNumericUpDown");
            this.MaxAttenuationNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.MaxAttenuationNumericUpDown.Name = "MaxAttenuationNumericUpDown";
            this.MaxAttenuationNumericUpDown.Value = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.MaxAttenuationNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.MaxAttenuationNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // postProcessingGroupBox
            // 
            this.postProcessingGroupBox.Controls.Add(this.ProcessSourceComboBox);
            this.postProcessingGroupBox.Controls.Add(this.ProcessSourceLabel);
            this.postProcessingGroupBox.Controls.Add(this.AveragingGroupbox);
            this.postProcessingGroupBox.Controls.Add(this.HoldGroupbox);
            resources.ApplyResources(this.postProcessingGroupBox, "postProcessingGroupBox");
            this.postProcessingGroupBox.Name = "postProcessingGroupBox";
            this.postProcessingGroupBox.TabStop = false;
            // 
            // ProcessSourceComboBox
            // 
            this.ProcessSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcessSourceComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ProcessSourceComboBox, "ProcessSourceComboBox");
            this.ProcessSourceComboBox.Name = "ProcessSourceComboBox";
            this.ProcessSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // ProcessSourceLabel
            // 
            resources.ApplyResources(this.ProcessSourceLabel, "ProcessSourceLabel");
            this.ProcessSourceLabel.Name = "ProcessSourceLabel";
            // 
            // AveragingGroupbox
            // 
            this.AveragingGroupbox.Controls.Add(this.smartAveragingHysteresisUnitLabel);
            this.AveragingGroupbox.Controls.Add(this.SmartAveragingThresholdNumericUpDown);
            this.AveragingGroupbox.Controls.Add(this.AveragingModeComboBox);
            this.AveragingGroupbox.Controls.Add(this.averagingModeLabel);
            this.AveragingGroupbox.Controls.Add(this.AveragingTimeNumericUpDown);
            this.AveragingGroupbox.Controls.Add(this.AveragingTimeLabel);
            resources.ApplyResources(this.AveragingGroupbox, "AveragingGroupbox");
            this.AveragingGroupbox.Name = "AveragingGroupbox";
            this.AveragingGroupbox.TabStop = false;
            // 
            // smartAveragingHysteresisUnitLabel
            // 
            resources.ApplyResources(this.smartAveragingHysteresisUnitLabel, "smartAveragingHysteresisUnitLabel");
            this.smartAveragingHysteresisUnitLabel.Name = "smartAveragingHysteresisUnitLabel";
            this.smartAveragingHysteresisUnitLabel.Unit = Unit.Celsius;
            // 
            // SmartAveragingThresholdNumericUpDown
            // 
            resources.ApplyResources(this.SmartAveragingThresholdNumericUpDown, "SmartAveragingThresholdNumericUpDown");
            this.SmartAveragingThresholdNumericUpDown.DecimalPlaces = 1;
            this.SmartAveragingThresholdNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.SmartAveragingThresholdNumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.SmartAveragingThresholdNumericUpDown.Name = "SmartAveragingThresholdNumericUpDown";
            this.SmartAveragingThresholdNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.SmartAveragingThresholdNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AveragingModeComboBox
            // 
            this.AveragingModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AveragingModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AveragingModeComboBox, "AveragingModeComboBox");
            this.AveragingModeComboBox.Name = "AveragingModeComboBox";
            this.AveragingModeComboBox.SelectedIndexChanged += new System.EventHandler(this.AveragingModeComboBox_SelectedIndexChanged_1);
            // 
            // averagingModeLabel
            // 
            resources.ApplyResources(this.averagingModeLabel, "averagingModeLabel");
            this.averagingModeLabel.Name = "averagingModeLabel";
            // 
            // AveragingTimeNumericUpDown
            // 
            this.AveragingTimeNumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AveragingTimeNumericUpDown, "AveragingTimeNumericUpDown");
            this.AveragingTimeNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.AveragingTimeNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.AveragingTimeNumericUpDown.Name = "AveragingTimeNumericUpDown";
            this.AveragingTimeNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.AveragingTimeNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AveragingTimeLabel
            // 
            resources.ApplyResources(this.AveragingTimeLabel, "AveragingTimeLabel");
            this.AveragingTimeLabel.Name = "AveragingTimeLabel";
            // 
            // HoldGroupbox
            // 
            this.HoldGroupbox.Controls.Add(this.holdHysteresisUnitLabel);
            this.HoldGroupbox.Controls.Add(this.holdThresholdUnitLabel);
            this.HoldGroupbox.Controls.Add(this.holdInfiniteTimeCheckBox);
            this.HoldGroupbox.Controls.Add(this.HoldHysteresisNumericUpDown);
            this.HoldGroupbox.Controls.Add(this.HoldThresholdNumericUpDown);
            this.HoldGroupbox.Controls.Add(this.holdtimeNumericUpDown);
            this.HoldGroupbox.Controls.Add(this.HoldtimeLabel);
            this.HoldGroupbox.Controls.Add(this.HoldModeCombobox);
            this.HoldGroupbox.Controls.Add(this.HoldmodeLabel);
            resources.ApplyResources(this.HoldGroupbox, "HoldGroupbox");
            this.HoldGroupbox.Name = "HoldGroupbox";
            this.HoldGroupbox.TabStop = false;
            // 
            // holdHysteresisUnitLabel
            // 
            resources.ApplyResources(this.holdHysteresisUnitLabel, "holdHysteresisUnitLabel");
            this.holdHysteresisUnitLabel.Name = "holdHysteresisUnitLabel";
            this.holdHysteresisUnitLabel.Unit = Unit.Celsius;
            // 
            // holdThresholdUnitLabel
            // 
            resources.ApplyResources(this.holdThresholdUnitLabel, "holdThresholdUnitLabel");
            this.holdThresholdUnitLabel.Name = "holdThresholdUnitLabel";
            this.holdThresholdUnitLabel.Unit = Unit.Celsius;
            // 
            // holdInfiniteTimeCheckBox
            // 
            resources.ApplyResources(this.holdInfiniteTimeCheckBox, "holdInfiniteTimeCheckBox");
            this.holdInfiniteTimeCheckBox.Name = "holdInfiniteTimeCheckBox";
            this.holdInfiniteTimeCheckBox.UseVisualStyleBackColor = true;
            this.holdInfiniteTimeCheckBox.CheckedChanged += new System.EventHandler(this.holdInfiniteTimeCheckBox_CheckedChanged);
            // 
            // HoldHysteresisNumericUpDown
            // 
            resources.ApplyResources(this.HoldHysteresisNumericUpDown, "HoldHysteresisNumericUpDown");
            this.HoldHysteresisNumericUpDown.DecimalPlaces = 1;
            this.HoldHysteresisNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.HoldHysteresisNumericUpDown.Name = "HoldHysteresisNumericUpDown";
            this.HoldHysteresisNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.HoldHysteresisNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // HoldThresholdNumericUpDown
            // 
            resources.ApplyResources(this.HoldThresholdNumericUpDown, "HoldThresholdNumericUpDown");
            this.HoldThresholdNumericUpDown.DecimalPlaces = 1;
            this.HoldThresholdNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.HoldThresholdNumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.HoldThresholdNumericUpDown.Name = "HoldThresholdNumericUpDown";
            this.HoldThresholdNumericUpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.HoldThresholdNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.HoldThresholdNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // holdtimeNumericUpDown
            // 
            resources.ApplyResources(this.holdtimeNumericUpDown, "holdtimeNumericUpDown");
            this.holdtimeNumericUpDown.DecimalPlaces = 3;
            this.holdtimeNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.holdtimeNumericUpDown.Name = "holdtimeNumericUpDown";
            this.holdtimeNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.holdtimeNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // HoldtimeLabel
            // 
            resources.ApplyResources(this.HoldtimeLabel, "HoldtimeLabel");
            this.HoldtimeLabel.Name = "HoldtimeLabel";
            // 
            // HoldModeCombobox
            // 
            this.HoldModeCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HoldModeCombobox.FormattingEnabled = true;
            resources.ApplyResources(this.HoldModeCombobox, "HoldModeCombobox");
            this.HoldModeCombobox.Name = "HoldModeCombobox";
            this.HoldModeCombobox.SelectedIndexChanged += new System.EventHandler(this.HoldModeCombobox_SelectedIndexChanged);
            // 
            // HoldmodeLabel
            // 
            resources.ApplyResources(this.HoldmodeLabel, "HoldmodeLabel");
            this.HoldmodeLabel.Name = "HoldmodeLabel";
            // 
            // ParameterTabControl
            // 
            this.ParameterTabControl.Controls.Add(this.SignalProcessingTabPage);
            this.ParameterTabControl.Controls.Add(this.OutputTabPage);
            this.ParameterTabControl.Controls.Add(this.IOPinTabPage);
            this.ParameterTabControl.Controls.Add(this.VisualAlarmTabPage);
            this.ParameterTabControl.Controls.Add(this.AdvancedSettingsTabPage);
            this.ParameterTabControl.Controls.Add(this.fieldCalibrationTabPage);
            resources.ApplyResources(this.ParameterTabControl, "ParameterTabControl");
            this.ParameterTabControl.Name = "ParameterTabControl";
            this.ParameterTabControl.SelectedIndex = 0;
            // 
            // fieldCalibrationTabPage
            // 
            this.fieldCalibrationTabPage.Controls.Add(this.fieldCalibrationChart);
            this.fieldCalibrationTabPage.Controls.Add(this.lastValueFieldCalibrationButton);
            this.fieldCalibrationTabPage.Controls.Add(this.p2FieldCalibrationGroupBox);
            this.fieldCalibrationTabPage.Controls.Add(this.p1FieldCalibrationGroupBox);
            this.fieldCalibrationTabPage.Controls.Add(this.DistiFieldCalibrationGroupBox);
            resources.ApplyResources(this.fieldCalibrationTabPage, "fieldCalibrationTabPage");
            this.fieldCalibrationTabPage.Name = "fieldCalibrationTabPage";
            this.fieldCalibrationTabPage.UseVisualStyleBackColor = true;
            // 
            // fieldCalibrationChart
            // 
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.Name = "ChartArea1";
            this.fieldCalibrationChart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.fieldCalibrationChart.Legends.Add(legend1);
            resources.ApplyResources(this.fieldCalibrationChart, "fieldCalibrationChart");
            this.fieldCalibrationChart.Name = "fieldCalibrationChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Set Temeprature";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Actual Ratio Temperature";
            series2.Points.Add(dataPoint3);
            series2.Points.Add(dataPoint4);
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Actual T1 Temperature";
            series3.Points.Add(dataPoint5);
            series3.Points.Add(dataPoint6);
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Actual T2 Temperature";
            series4.Points.Add(dataPoint7);
            series4.Points.Add(dataPoint8);
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series5.IsVisibleInLegend = false;
            series5.Legend = "Legend1";
            series5.Name = "Set Temperature Points";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series6.IsVisibleInLegend = false;
            series6.Legend = "Legend1";
            series6.Name = "Actual Ratio Temperature Points";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series7.IsVisibleInLegend = false;
            series7.Legend = "Legend1";
            series7.Name = "Actual T1 Temperature Points";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series8.IsVisibleInLegend = false;
            series8.Legend = "Legend1";
            series8.Name = "Actual T2 Temperature Points";
            this.fieldCalibrationChart.Series.Add(series1);
            this.fieldCalibrationChart.Series.Add(series2);
            this.fieldCalibrationChart.Series.Add(series3);
            this.fieldCalibrationChart.Series.Add(series4);
            this.fieldCalibrationChart.Series.Add(series5);
            this.fieldCalibrationChart.Series.Add(series6);
            this.fieldCalibrationChart.Series.Add(series7);
            this.fieldCalibrationChart.Series.Add(series8);
            // 
            // lastValueFieldCalibrationButton
            // 
            resources.ApplyResources(this.lastValueFieldCalibrationButton, "lastValueFieldCalibrationButton");
            this.lastValueFieldCalibrationButton.Name = "lastValueFieldCalibrationButton";
            this.lastValueFieldCalibrationButton.UseVisualStyleBackColor = true;
            this.lastValueFieldCalibrationButton.Click += new System.EventHandler(this.lastValueFieldCalibrationButton_Click);
            // 
            // p2FieldCalibrationGroupBox
            // 
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2ActualT2NumericUpDown);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2ActualT1NumericUpDown);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2ActualRatioNumericUpDown);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2SetNumericUpDown);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2ActualT2UnitLabel);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2ActualT1UnitLabel);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2ActualRatioUnitLabel);
            this.p2FieldCalibrationGroupBox.Controls.Add(this.p2SetUnitLabel);
            resources.ApplyResources(this.p2FieldCalibrationGroupBox, "p2FieldCalibrationGroupBox");
            this.p2FieldCalibrationGroupBox.Name = "p2FieldCalibrationGroupBox";
            this.p2FieldCalibrationGroupBox.TabStop = false;
            // 
            // p2ActualT2NumericUpDown
            // 
            this.p2ActualT2NumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p2ActualT2NumericUpDown, "p2ActualT2NumericUpDown");
            this.p2ActualT2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p2ActualT2NumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p2ActualT2NumericUpDown.Name = "p2ActualT2NumericUpDown";
            this.p2ActualT2NumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p2ActualT1NumericUpDown
            // 
            this.p2ActualT1NumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p2ActualT1NumericUpDown, "p2ActualT1NumericUpDown");
            this.p2ActualT1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p2ActualT1NumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p2ActualT1NumericUpDown.Name = "p2ActualT1NumericUpDown";
            this.p2ActualT1NumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p2ActualRatioNumericUpDown
            // 
            this.p2ActualRatioNumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p2ActualRatioNumericUpDown, "p2ActualRatioNumericUpDown");
            this.p2ActualRatioNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p2ActualRatioNumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p2ActualRatioNumericUpDown.Name = "p2ActualRatioNumericUpDown";
            this.p2ActualRatioNumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p2SetNumericUpDown
            // 
            this.p2SetNumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p2SetNumericUpDown, "p2SetNumericUpDown");
            this.p2SetNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p2SetNumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p2SetNumericUpDown.Name = "p2SetNumericUpDown";
            this.p2SetNumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p2ActualT2UnitLabel
            // 
            resources.ApplyResources(this.p2ActualT2UnitLabel, "p2ActualT2UnitLabel");
            this.p2ActualT2UnitLabel.Name = "p2ActualT2UnitLabel";
            this.p2ActualT2UnitLabel.Unit = Unit.Celsius;
            // 
            // p2ActualT1UnitLabel
            // 
            resources.ApplyResources(this.p2ActualT1UnitLabel, "p2ActualT1UnitLabel");
            this.p2ActualT1UnitLabel.Name = "p2ActualT1UnitLabel";
            this.p2ActualT1UnitLabel.Unit = Unit.Celsius;
            // 
            // p2ActualRatioUnitLabel
            // 
            resources.ApplyResources(this.p2ActualRatioUnitLabel, "p2ActualRatioUnitLabel");
            this.p2ActualRatioUnitLabel.Name = "p2ActualRatioUnitLabel";
            this.p2ActualRatioUnitLabel.Unit = Unit.Celsius;
            // 
            // p2SetUnitLabel
            // 
            resources.ApplyResources(this.p2SetUnitLabel, "p2SetUnitLabel");
            this.p2SetUnitLabel.Name = "p2SetUnitLabel";
            this.p2SetUnitLabel.Unit = Unit.Celsius;
            // 
            // p1FieldCalibrationGroupBox
            // 
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1ActualT2NumericUpDown);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1ActualT1NumericUpDown);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1ActualRatioNumericUpDown);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1SetNumericUpDown);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1ActualT2UnitLabel);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1ActualT1UnitLabel);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1ActualRatioUnitLabel);
            this.p1FieldCalibrationGroupBox.Controls.Add(this.p1SetUnitLabel);
            resources.ApplyResources(this.p1FieldCalibrationGroupBox, "p1FieldCalibrationGroupBox");
            this.p1FieldCalibrationGroupBox.Name = "p1FieldCalibrationGroupBox";
            this.p1FieldCalibrationGroupBox.TabStop = false;
            // 
            // p1ActualT2NumericUpDown
            // 
            this.p1ActualT2NumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p1ActualT2NumericUpDown, "p1ActualT2NumericUpDown");
            this.p1ActualT2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p1ActualT2NumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p1ActualT2NumericUpDown.Name = "p1ActualT2NumericUpDown";
            this.p1ActualT2NumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p1ActualT1NumericUpDown
            // 
            this.p1ActualT1NumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p1ActualT1NumericUpDown, "p1ActualT1NumericUpDown");
            this.p1ActualT1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p1ActualT1NumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p1ActualT1NumericUpDown.Name = "p1ActualT1NumericUpDown";
            this.p1ActualT1NumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p1ActualRatioNumericUpDown
            // 
            this.p1ActualRatioNumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p1ActualRatioNumericUpDown, "p1ActualRatioNumericUpDown");
            this.p1ActualRatioNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p1ActualRatioNumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p1ActualRatioNumericUpDown.Name = "p1ActualRatioNumericUpDown";
            this.p1ActualRatioNumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p1SetNumericUpDown
            // 
            this.p1SetNumericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(this.p1SetNumericUpDown, "p1SetNumericUpDown");
            this.p1SetNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.p1SetNumericUpDown.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.p1SetNumericUpDown.Name = "p1SetNumericUpDown";
            this.p1SetNumericUpDown.ValueChanged += new System.EventHandler(this.FieldCalibrationPoints_ValueChanged);
            // 
            // p1ActualT2UnitLabel
            // 
            resources.ApplyResources(this.p1ActualT2UnitLabel, "p1ActualT2UnitLabel");
            this.p1ActualT2UnitLabel.Name = "p1ActualT2UnitLabel";
            this.p1ActualT2UnitLabel.Unit = Unit.Celsius;
            // 
            // p1ActualT1UnitLabel
            // 
            resources.ApplyResources(this.p1ActualT1UnitLabel, "p1ActualT1UnitLabel");
            this.p1ActualT1UnitLabel.Name = "p1ActualT1UnitLabel";
            this.p1ActualT1UnitLabel.Unit = Unit.Celsius;
            // 
            // p1ActualRatioUnitLabel
            // 
            resources.ApplyResources(this.p1ActualRatioUnitLabel, "p1ActualRatioUnitLabel");
            this.p1ActualRatioUnitLabel.Name = "p1ActualRatioUnitLabel";
            this.p1ActualRatioUnitLabel.Unit = Unit.Celsius;
            // 
            // p1SetUnitLabel
            // 
            resources.ApplyResources(this.p1SetUnitLabel, "p1SetUnitLabel");
            this.p1SetUnitLabel.Name = "p1SetUnitLabel";
            this.p1SetUnitLabel.Unit = Unit.Celsius;
            // 
            // DistiFieldCalibrationGroupBox
            // 
            this.DistiFieldCalibrationGroupBox.Controls.Add(this.fieldCalibrationModeComboBox);
            this.DistiFieldCalibrationGroupBox.Controls.Add(this.label1);
            this.DistiFieldCalibrationGroupBox.Controls.Add(this.ratioDistiGroupBox);
            this.DistiFieldCalibrationGroupBox.Controls.Add(this.bottomDistriGroupBox);
            this.DistiFieldCalibrationGroupBox.Controls.Add(this.topDistiGroupBox);
            resources.ApplyResources(this.DistiFieldCalibrationGroupBox, "DistiFieldCalibrationGroupBox");
            this.DistiFieldCalibrationGroupBox.Name = "DistiFieldCalibrationGroupBox";
            this.DistiFieldCalibrationGroupBox.TabStop = false;
            // 
            // fieldCalibrationModeComboBox
            // 
            this.fieldCalibrationModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.fieldCalibrationModeComboBox, "fieldCalibrationModeComboBox");
            this.fieldCalibrationModeComboBox.Name = "fieldCalibrationModeComboBox";
            this.fieldCalibrationModeComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldCalibrationModeComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ratioDistiGroupBox
            // 
            this.ratioDistiGroupBox.Controls.Add(this.ratioOffsetDistriLabel);
            this.ratioDistiGroupBox.Controls.Add(this.ratioGainDistiLabel);
            this.ratioDistiGroupBox.Controls.Add(this.ratioGainDistiNumericUpDown);
            this.ratioDistiGroupBox.Controls.Add(this.ratioOffsetDistiNumericUpDown);
            resources.ApplyResources(this.ratioDistiGroupBox, "ratioDistiGroupBox");
            this.ratioDistiGroupBox.Name = "ratioDistiGroupBox";
            this.ratioDistiGroupBox.TabStop = false;
            // 
            // ratioOffsetDistriLabel
            // 
            resources.ApplyResources(this.ratioOffsetDistriLabel, "ratioOffsetDistriLabel");
            this.ratioOffsetDistriLabel.Name = "ratioOffsetDistriLabel";
            // 
            // ratioGainDistiLabel
            // 
            resources.ApplyResources(this.ratioGainDistiLabel, "ratioGainDistiLabel");
            this.ratioGainDistiLabel.Name = "ratioGainDistiLabel";
            // 
            // ratioGainDistiNumericUpDown
            // 
            resources.ApplyResources(this.ratioGainDistiNumericUpDown, "ratioGainDistiNumericUpDown");
            this.ratioGainDistiNumericUpDown.DecimalPlaces = 5;
            this.ratioGainDistiNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.ratioGainDistiNumericUpDown.Maximum = new decimal(new int[] {
            199999,
            0,
            0,
            327680});
            this.ratioGainDistiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.ratioGainDistiNumericUpDown.Name = "ratioGainDistiNumericUpDown";
            this.ratioGainDistiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ratioGainDistiNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.ratioGainDistiNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // ratioOffsetDistiNumericUpDown
            // 
            resources.ApplyResources(this.ratioOffsetDistiNumericUpDown, "ratioOffsetDistiNumericUpDown");
            this.ratioOffsetDistiNumericUpDown.DecimalPlaces = 1;
            this.ratioOffsetDistiNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ratioOffsetDistiNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ratioOffsetDistiNumericUpDown.Name = "ratioOffsetDistiNumericUpDown";
            this.ratioOffsetDistiNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.ratioOffsetDistiNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // bottomDistriGroupBox
            // 
            this.bottomDistriGroupBox.Controls.Add(this.bottomOffsetDistiLabel);
            this.bottomDistriGroupBox.Controls.Add(this.bottomGainDistiLAbel);
            this.bottomDistriGroupBox.Controls.Add(this.bottomGainDistiNumericUpDown);
            this.bottomDistriGroupBox.Controls.Add(this.bottomOffsetDistiNumericUpDown);
            resources.ApplyResources(this.bottomDistriGroupBox, "bottomDistriGroupBox");
            this.bottomDistriGroupBox.Name = "bottomDistriGroupBox";
            this.bottomDistriGroupBox.TabStop = false;
            // 
            // bottomOffsetDistiLabel
            // 
            resources.ApplyResources(this.bottomOffsetDistiLabel, "bottomOffsetDistiLabel");
            this.bottomOffsetDistiLabel.Name = "bottomOffsetDistiLabel";
            // 
            // bottomGainDistiLAbel
            // 
            resources.ApplyResources(this.bottomGainDistiLAbel, "bottomGainDistiLAbel");
            this.bottomGainDistiLAbel.Name = "bottomGainDistiLAbel";
            // 
            // bottomGainDistiNumericUpDown
            // 
            resources.ApplyResources(this.bottomGainDistiNumericUpDown, "bottomGainDistiNumericUpDown");
            this.bottomGainDistiNumericUpDown.DecimalPlaces = 5;
            this.bottomGainDistiNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.bottomGainDistiNumericUpDown.Maximum = new decimal(new int[] {
            199999,
            0,
            0,
            327680});
            this.bottomGainDistiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.bottomGainDistiNumericUpDown.Name = "bottomGainDistiNumericUpDown";
            this.bottomGainDistiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bottomGainDistiNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.bottomGainDistiNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // bottomOffsetDistiNumericUpDown
            // 
            resources.ApplyResources(this.bottomOffsetDistiNumericUpDown, "bottomOffsetDistiNumericUpDown");
            this.bottomOffsetDistiNumericUpDown.DecimalPlaces = 1;
            this.bottomOffsetDistiNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.bottomOffsetDistiNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.bottomOffsetDistiNumericUpDown.Name = "bottomOffsetDistiNumericUpDown";
            this.bottomOffsetDistiNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.bottomOffsetDistiNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // topDistiGroupBox
            // 
            this.topDistiGroupBox.Controls.Add(this.topOffsetDistiLabel);
            this.topDistiGroupBox.Controls.Add(this.topGainDistiLabel);
            this.topDistiGroupBox.Controls.Add(this.topGainDistiNumericUpDown);
            this.topDistiGroupBox.Controls.Add(this.topOffsetDistiNUmericUpDown);
            resources.ApplyResources(this.topDistiGroupBox, "topDistiGroupBox");
            this.topDistiGroupBox.Name = "topDistiGroupBox";
            this.topDistiGroupBox.TabStop = false;
            // 
            // topOffsetDistiLabel
            // 
            resources.ApplyResources(this.topOffsetDistiLabel, "topOffsetDistiLabel");
            this.topOffsetDistiLabel.Name = "topOffsetDistiLabel";
            // 
            // topGainDistiLabel
            // 
            resources.ApplyResources(this.topGainDistiLabel, "topGainDistiLabel");
            this.topGainDistiLabel.Name = "topGainDistiLabel";
            // 
            // topGainDistiNumericUpDown
            // 
            resources.ApplyResources(this.topGainDistiNumericUpDown, "topGainDistiNumericUpDown");
            this.topGainDistiNumericUpDown.DecimalPlaces = 5;
            this.topGainDistiNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.topGainDistiNumericUpDown.Maximum = new decimal(new int[] {
            199999,
            0,
            0,
            327680});
            this.topGainDistiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.topGainDistiNumericUpDown.Name = "topGainDistiNumericUpDown";
            this.topGainDistiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.topGainDistiNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.topGainDistiNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // topOffsetDistiNUmericUpDown
            // 
            resources.ApplyResources(this.topOffsetDistiNUmericUpDown, "topOffsetDistiNUmericUpDown");
            this.topOffsetDistiNUmericUpDown.DecimalPlaces = 1;
            this.topOffsetDistiNUmericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.topOffsetDistiNUmericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.topOffsetDistiNUmericUpDown.Name = "topOffsetDistiNUmericUpDown";
            this.topOffsetDistiNUmericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.topOffsetDistiNUmericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.FirmwareLabel);
            this.panel5.Controls.Add(this.FirmwareDescriptorLabel);
            this.panel5.Controls.Add(this.SerialNumberLabel);
            this.panel5.Controls.Add(this.SerialNumberDescriptorLabel);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // FirmwareLabel
            // 
            resources.ApplyResources(this.FirmwareLabel, "FirmwareLabel");
            this.FirmwareLabel.Name = "FirmwareLabel";
            // 
            // FirmwareDescriptorLabel
            // 
            resources.ApplyResources(this.FirmwareDescriptorLabel, "FirmwareDescriptorLabel");
            this.FirmwareDescriptorLabel.Name = "FirmwareDescriptorLabel";
            // 
            // SerialNumberLabel
            // 
            resources.ApplyResources(this.SerialNumberLabel, "SerialNumberLabel");
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            // 
            // SerialNumberDescriptorLabel
            // 
            resources.ApplyResources(this.SerialNumberDescriptorLabel, "SerialNumberDescriptorLabel");
            this.SerialNumberDescriptorLabel.Name = "SerialNumberDescriptorLabel";
            // 
            // ParametersForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelParameterButton;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ParameterTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ParametersForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterForm_FormClosing);
            this.Load += new System.EventHandler(this.ParameterForm_Load);
            this.panel1.ResumeLayout(false);
            this.AdvancedSettingsTabPage.ResumeLayout(false);
            this.FieldCalibrationGroupBox.ResumeLayout(false);
            this.RatioFieldCalibrationGroupBox.ResumeLayout(false);
            this.RatioFieldCalibrationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RatioFieldCalibrationGainNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RatioFieldCalibrationOffsetNumericUpDown)).EndInit();
            this.BottomFieldCalibrationGroupBox.ResumeLayout(false);
            this.BottomFieldCalibrationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomFieldCalibrationGainNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomFieldCalibrationOffsetNumericUpDown)).EndInit();
            this.TopFieldCalibrationGroupBox.ResumeLayout(false);
            this.TopFieldCalibrationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopFieldCalibrationGainNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopFieldCalibrationOffsetNumericUpDown)).EndInit();
            this.UsbCommunicationGroupBox.ResumeLayout(false);
            this.UsbCommunicationGroupBox.PerformLayout();
            this.MultidropGroupBox.ResumeLayout(false);
            this.MultidropGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MultiDropNumericUpDown)).EndInit();
            this.OthersGroupBox.ResumeLayout(false);
            this.OthersGroupBox.PerformLayout();
            this.VisualAlarmTabPage.ResumeLayout(false);
            this.VisualAlarmRangesGroupBox.ResumeLayout(false);
            this.VisualAlarmRangesGroupBox.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown8)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown7)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown6)).EndInit();
            this.rangePanel5.ResumeLayout(false);
            this.rangePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown5)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown2)).EndInit();
            this.RangePanel1.ResumeLayout(false);
            this.RangePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeNumericUpdown1)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.IOPinTabPage.ResumeLayout(false);
            this.IOPin3GroupBox.ResumeLayout(false);
            this.IOPin1GroupBox.ResumeLayout(false);
            this.IOPin2GroupBox.ResumeLayout(false);
            this.OutputTabPage.ResumeLayout(false);
            this.Output2GroupBox.ResumeLayout(false);
            this.Output1GroupBox.ResumeLayout(false);
            this.SignalProcessingTabPage.ResumeLayout(false);
            this.EmissionGroupBox.ResumeLayout(false);
            this.EmissionGroupBox.PerformLayout();
            this.MaxAttenuationFixedPanel.ResumeLayout(false);
            this.MaxAttenuationFixedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedTRatioValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emissivity2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmissivityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlopeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAttenuationNumericUpDown)).EndInit();
            this.postProcessingGroupBox.ResumeLayout(false);
            this.postProcessingGroupBox.PerformLayout();
            this.AveragingGroupbox.ResumeLayout(false);
            this.AveragingGroupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmartAveragingThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AveragingTimeNumericUpDown)).EndInit();
            this.HoldGroupbox.ResumeLayout(false);
            this.HoldGroupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoldHysteresisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.holdtimeNumericUpDown)).EndInit();
            this.ParameterTabControl.ResumeLayout(false);
            this.fieldCalibrationTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldCalibrationChart)).EndInit();
            this.p2FieldCalibrationGroupBox.ResumeLayout(false);
            this.p2FieldCalibrationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p2ActualT2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2ActualT1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2ActualRatioNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2SetNumericUpDown)).EndInit();
            this.p1FieldCalibrationGroupBox.ResumeLayout(false);
            this.p1FieldCalibrationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p1ActualT2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1ActualT1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1ActualRatioNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1SetNumericUpDown)).EndInit();
            this.DistiFieldCalibrationGroupBox.ResumeLayout(false);
            this.DistiFieldCalibrationGroupBox.PerformLayout();
            this.ratioDistiGroupBox.ResumeLayout(false);
            this.ratioDistiGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ratioGainDistiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioOffsetDistiNumericUpDown)).EndInit();
            this.bottomDistriGroupBox.ResumeLayout(false);
            this.bottomDistriGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomGainDistiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomOffsetDistiNumericUpDown)).EndInit();
            this.topDistiGroupBox.ResumeLayout(false);
            this.topDistiGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topGainDistiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topOffsetDistiNUmericUpDown)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button FactoryDefaultButton;
        private System.Windows.Forms.CheckBox CheckSumCheckBox;
        private System.Windows.Forms.NumericUpDown HoldHysteresisNumericUpDown;
        private System.Windows.Forms.NumericUpDown HoldThresholdNumericUpDown;
        private System.Windows.Forms.NumericUpDown holdtimeNumericUpDown;
        private System.Windows.Forms.Label HoldtimeLabel;
        private System.Windows.Forms.ComboBox HoldModeCombobox;
        private System.Windows.Forms.Label HoldmodeLabel;

        private System.Windows.Forms.NumericUpDown SmartAveragingThresholdNumericUpDown;
        private System.Windows.Forms.ComboBox AveragingModeComboBox;
        private System.Windows.Forms.Label averagingModeLabel;
        private System.Windows.Forms.NumericUpDown AveragingTimeNumericUpDown;
        private System.Windows.Forms.Label AveragingTimeLabel;
        private IOPinControl ioPinControl3;

        private IOPinControl ioPinControl1;

        private IOPinControl ioPinControl2;
        private System.Windows.Forms.GroupBox IOPin3GroupBox;
        private System.Windows.Forms.GroupBox IOPin2GroupBox;

        private System.Windows.Forms.GroupBox Output1GroupBox;
        private System.Windows.Forms.GroupBox Output2GroupBox;
        private OutputControl outputControl2;
        private OutputControl outputControl1;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown1;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown1;
        private System.Windows.Forms.GroupBox EmissionGroupBox;
        private System.Windows.Forms.ComboBox MainDisplaySourceComboBox;
        private System.Windows.Forms.Label MainDisplaySourceLoabel;
        private System.Windows.Forms.Panel RangePanel1;
        private System.Windows.Forms.CheckBox redCheckBox1;
        private System.Windows.Forms.CheckBox greenCheckBox1;
        private System.Windows.Forms.CheckBox blueCheckBox1;
        private System.Windows.Forms.Label TemperatureUnit2Label1;
        private System.Windows.Forms.Label TemperatureUnit1Label1;
        private System.Windows.Forms.GroupBox UsbCommunicationGroupBox;
        private System.Windows.Forms.GroupBox MultidropGroupBox;
        private System.Windows.Forms.NumericUpDown MultiDropNumericUpDown;
        private System.Windows.Forms.Label MultidropAddressLabel;
        private System.Windows.Forms.GroupBox OthersGroupBox;
        private System.Windows.Forms.GroupBox VisualAlarmRangesGroupBox;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox redCheckBox8;
        private System.Windows.Forms.CheckBox greenCheckBox8;
        private System.Windows.Forms.CheckBox blueCheckBox8;
        private System.Windows.Forms.Label TemperatureUnit2Label8;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown8;
        private System.Windows.Forms.Label TemperatureUnit1Label8;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox redCheckBox7;
        private System.Windows.Forms.CheckBox greenCheckBox7;
        private System.Windows.Forms.CheckBox blueCheckBox7;
        private System.Windows.Forms.Label TemperatureUnit2Label7;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown7;
        private System.Windows.Forms.Label TemperatureUnit1Label7;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox redCheckBox6;
        private System.Windows.Forms.CheckBox greenCheckBox6;
        private System.Windows.Forms.CheckBox blueCheckBox6;
        private System.Windows.Forms.Label TemperatureUnit2Label6;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown6;
        private System.Windows.Forms.Label TemperatureUnit1Label6;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown6;
        private System.Windows.Forms.Panel rangePanel5;
        private System.Windows.Forms.CheckBox redCheckBox5;
        private System.Windows.Forms.CheckBox greenCheckBox5;
        private System.Windows.Forms.CheckBox blueCheckBox5;
        private System.Windows.Forms.Label TemperatureUnit2Label5;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown5;
        private System.Windows.Forms.Label TemperatureUnit1Label5;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown5;
        private System.Windows.Forms.ComboBox VisualAlarmRangesSourceComboBox;
        private System.Windows.Forms.CheckBox redCheckBox4;
        private System.Windows.Forms.CheckBox greenCheckBox4;
        private System.Windows.Forms.CheckBox blueCheckBox4;
        private System.Windows.Forms.Label TemperatureUnit2Label4;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown4;
        private System.Windows.Forms.Label TemperatureUnit1Label4;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown4;
        private System.Windows.Forms.CheckBox redCheckBox3;
        private System.Windows.Forms.CheckBox greenCheckBox3;
        private System.Windows.Forms.CheckBox blueCheckBox3;
        private System.Windows.Forms.Label TemperatureUnit2Label3;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown3;
        private System.Windows.Forms.Label TemperatureUnit1Label3;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown3;
        private System.Windows.Forms.CheckBox redCheckBox2;
        private System.Windows.Forms.CheckBox greenCheckBox2;
        private System.Windows.Forms.CheckBox blueCheckBox2;
        private System.Windows.Forms.Label TemperatureUnit2Label2;
        private System.Windows.Forms.NumericUpDown MaxRangeNumericUpDown2;
        private System.Windows.Forms.Label TemperatureUnit1Label2;
        private System.Windows.Forms.NumericUpDown MinRangeNumericUpdown2;
        private System.Windows.Forms.Button SetAsDafaultButton;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label FirmwareLabel;
        private System.Windows.Forms.Label FirmwareDescriptorLabel;
        private UnitLabel holdHysteresisUnitLabel;
        private UnitLabel holdThresholdUnitLabel;
        private UnitLabel smartAveragingHysteresisUnitLabel;
        private UnitLabel tRatioLUnitLabel;
        private UnitLabel t2UnitLabel;
        private UnitLabel t1UnitLabel;
        private UnitLabel FixedTRatioValueUnitLabel;
        private System.Windows.Forms.TabPage fieldCalibrationTabPage;
        private System.Windows.Forms.GroupBox FieldCalibrationGroupBox;
        private System.Windows.Forms.GroupBox RatioFieldCalibrationGroupBox;
        private System.Windows.Forms.Label FieldCalibrationGainLabel;
        private System.Windows.Forms.NumericUpDown RatioFieldCalibrationGainNumericUpDown;
        private System.Windows.Forms.NumericUpDown RatioFieldCalibrationOffsetNumericUpDown;
        private System.Windows.Forms.GroupBox TopFieldCalibrationGroupBox;
        private System.Windows.Forms.Label TopOffsetLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown TopFieldCalibrationGainNumericUpDown;
        private System.Windows.Forms.NumericUpDown TopFieldCalibrationOffsetNumericUpDown;
        private System.Windows.Forms.GroupBox BottomFieldCalibrationGroupBox;
        private System.Windows.Forms.Label bottomOffsetLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown BottomFieldCalibrationGainNumericUpDown;
        private System.Windows.Forms.NumericUpDown BottomFieldCalibrationOffsetNumericUpDown;
        private System.Windows.Forms.Label FieldCalibrationOffsetLabel;
        private System.Windows.Forms.DataVisualization.Charting.Chart fieldCalibrationChart;
        private System.Windows.Forms.Button lastValueFieldCalibrationButton;
        private System.Windows.Forms.GroupBox p2FieldCalibrationGroupBox;
        private System.Windows.Forms.NumericUpDown p2ActualT2NumericUpDown;
        private System.Windows.Forms.NumericUpDown p2ActualT1NumericUpDown;
        private System.Windows.Forms.NumericUpDown p2ActualRatioNumericUpDown;
        private System.Windows.Forms.NumericUpDown p2SetNumericUpDown;
        private UnitLabel p2ActualT2UnitLabel;
        private UnitLabel p2ActualT1UnitLabel;
        private UnitLabel p2ActualRatioUnitLabel;
        private UnitLabel p2SetUnitLabel;
        private System.Windows.Forms.GroupBox p1FieldCalibrationGroupBox;
        private System.Windows.Forms.NumericUpDown p1ActualT2NumericUpDown;
        private System.Windows.Forms.NumericUpDown p1ActualT1NumericUpDown;
        private System.Windows.Forms.NumericUpDown p1ActualRatioNumericUpDown;
        private System.Windows.Forms.NumericUpDown p1SetNumericUpDown;
        private UnitLabel p1ActualT2UnitLabel;
        private UnitLabel p1ActualT1UnitLabel;
        private UnitLabel p1ActualRatioUnitLabel;
        private UnitLabel p1SetUnitLabel;
        private System.Windows.Forms.GroupBox DistiFieldCalibrationGroupBox;
        private System.Windows.Forms.ComboBox fieldCalibrationModeComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox ratioDistiGroupBox;
        private System.Windows.Forms.Label ratioOffsetDistriLabel;
        private System.Windows.Forms.Label ratioGainDistiLabel;
        private System.Windows.Forms.NumericUpDown ratioGainDistiNumericUpDown;
        private System.Windows.Forms.NumericUpDown ratioOffsetDistiNumericUpDown;
        private System.Windows.Forms.GroupBox bottomDistriGroupBox;
        private System.Windows.Forms.Label bottomOffsetDistiLabel;
        private System.Windows.Forms.Label bottomGainDistiLAbel;
        private System.Windows.Forms.NumericUpDown bottomGainDistiNumericUpDown;
        private System.Windows.Forms.NumericUpDown bottomOffsetDistiNumericUpDown;
        private System.Windows.Forms.GroupBox topDistiGroupBox;
        private System.Windows.Forms.Label topOffsetDistiLabel;
        private System.Windows.Forms.Label topGainDistiLabel;
        private System.Windows.Forms.NumericUpDown topGainDistiNumericUpDown;
        private System.Windows.Forms.NumericUpDown topOffsetDistiNUmericUpDown;
    }
}

namespace TelroTor
{
    partial class IOPinControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOPinControl));
            this.FunctionLabel = new System.Windows.Forms.Label();
            this.FunctionComboBox = new System.Windows.Forms.ComboBox();
            this.AlarmPanel = new System.Windows.Forms.Panel();
            this.InputPanel = new System.Windows.Forms.Panel();
            this.AnalogPanel = new System.Windows.Forms.Panel();
            this.SourceLabel = new System.Windows.Forms.Label();
            this.SourceComboBox = new System.Windows.Forms.ComboBox();
            this.ThresholdUnitLabel = new TelroTor.UnitLabel();
            this.ThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HysteresisUnitLabel = new TelroTor.UnitLabel();
            this.HysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.NormallyLabel = new System.Windows.Forms.Label();
            this.NormallyComboBox = new System.Windows.Forms.ComboBox();
            this.DifferenceLabel = new System.Windows.Forms.Label();
            this.DifferenceModeComboBox = new System.Windows.Forms.ComboBox();
            this.InputThresholdLabel = new System.Windows.Forms.Label();
            this.InputThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.InputHysteresisLabel = new System.Windows.Forms.Label();
            this.InputHysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AnalogInputLowLabel = new System.Windows.Forms.Label();
            this.AnalogInputLowNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AnalogInputHighLabel = new System.Windows.Forms.Label();
            this.AnalogInputHighNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AnalogValueLowLabel = new System.Windows.Forms.Label();
            this.AnalogValueLowNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AnalogValueHighLabel = new System.Windows.Forms.Label();
            this.AnalogValueHighNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlarmPanel.SuspendLayout();
            this.InputPanel.SuspendLayout();
            this.AnalogPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HysteresisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputHysteresisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogInputLowNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogInputHighNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogValueLowNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogValueHighNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionLabel
            // 
            resources.ApplyResources(this.FunctionLabel, "FunctionLabel");
            this.FunctionLabel.Name = "FunctionLabel";
            // 
            // FunctionComboBox
            // 
            this.FunctionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.FunctionComboBox, "FunctionComboBox");
            this.FunctionComboBox.Name = "FunctionComboBox";
            this.FunctionComboBox.SelectedIndexChanged += new System.EventHandler(this.FunctionComboBox_SelectedIndexChanged);
            // 
            // AlarmPanel
            // 
            this.AlarmPanel.Controls.Add(this.SourceLabel);
            this.AlarmPanel.Controls.Add(this.SourceComboBox);
            this.AlarmPanel.Controls.Add(this.ThresholdUnitLabel);
            this.AlarmPanel.Controls.Add(this.ThresholdNumericUpDown);
            this.AlarmPanel.Controls.Add(this.HysteresisUnitLabel);
            this.AlarmPanel.Controls.Add(this.HysteresisNumericUpDown);
            this.AlarmPanel.Controls.Add(this.NormallyLabel);
            this.AlarmPanel.Controls.Add(this.NormallyComboBox);
            this.AlarmPanel.Controls.Add(this.DifferenceLabel);
            this.AlarmPanel.Controls.Add(this.DifferenceModeComboBox);
            resources.ApplyResources(this.AlarmPanel, "AlarmPanel");
            this.AlarmPanel.Name = "AlarmPanel";
            // 
            // InputPanel
            // 
            this.InputPanel.Controls.Add(this.InputThresholdLabel);
            this.InputPanel.Controls.Add(this.InputThresholdNumericUpDown);
            this.InputPanel.Controls.Add(this.InputHysteresisLabel);
            this.InputPanel.Controls.Add(this.InputHysteresisNumericUpDown);
            resources.ApplyResources(this.InputPanel, "InputPanel");
            this.InputPanel.Name = "InputPanel";
            // 
            // AnalogPanel
            // 
            this.AnalogPanel.Controls.Add(this.AnalogInputLowLabel);
            this.AnalogPanel.Controls.Add(this.AnalogInputLowNumericUpDown);
            this.AnalogPanel.Controls.Add(this.AnalogInputHighLabel);
            this.AnalogPanel.Controls.Add(this.AnalogInputHighNumericUpDown);
            this.AnalogPanel.Controls.Add(this.AnalogValueLowLabel);
            this.AnalogPanel.Controls.Add(this.AnalogValueLowNumericUpDown);
            this.AnalogPanel.Controls.Add(this.AnalogValueHighLabel);
            this.AnalogPanel.Controls.Add(this.AnalogValueHighNumericUpDown);
            resources.ApplyResources(this.AnalogPanel, "AnalogPanel");
            this.AnalogPanel.Name = "AnalogPanel";
            // 
            // SourceLabel
            // 
            resources.ApplyResources(this.SourceLabel, "SourceLabel");
            this.SourceLabel.Name = "SourceLabel";
            // 
            // SourceComboBox
            // 
            this.SourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SourceComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SourceComboBox, "SourceComboBox");
            this.SourceComboBox.Name = "SourceComboBox";
            this.SourceComboBox.SelectedIndexChanged += new System.EventHandler(this.SourceComboBox_SelectedIndexChanged);
            // 
            // ThresholdUnitLabel
            // 
            resources.ApplyResources(this.ThresholdUnitLabel, "ThresholdUnitLabel");
            this.ThresholdUnitLabel.Unit = TelroTor.Unit.Celsius;
            this.ThresholdUnitLabel.Name = "ThresholdUnitLabel";
            // 
            // ThresholdNumericUpDown
            // 
            this.ThresholdNumericUpDown.DecimalPlaces = 1;
            this.ThresholdNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.ThresholdNumericUpDown, "ThresholdNumericUpDown");
            this.ThresholdNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.ThresholdNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ThresholdNumericUpDown.Name = "ThresholdNumericUpDown";
            this.ThresholdNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.ThresholdNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // HysteresisUnitLabel
            // 
            resources.ApplyResources(this.HysteresisUnitLabel, "HysteresisUnitLabel");
            this.HysteresisUnitLabel.Unit = TelroTor.Unit.Celsius;
            this.HysteresisUnitLabel.Name = "HysteresisUnitLabel";
            // 
            // HysteresisNumericUpDown
            // 
            this.HysteresisNumericUpDown.DecimalPlaces = 1;
            this.HysteresisNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.HysteresisNumericUpDown, "HysteresisNumericUpDown");
            this.HysteresisNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.HysteresisNumericUpDown.Name = "HysteresisNumericUpDown";
            this.HysteresisNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.HysteresisNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // NormallyLabel
            // 
            resources.ApplyResources(this.NormallyLabel, "NormallyLabel");
            this.NormallyLabel.Name = "NormallyLabel";
            // 
            // NormallyComboBox
            // 
            this.NormallyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NormallyComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.NormallyComboBox, "NormallyComboBox");
            this.NormallyComboBox.Name = "NormallyComboBox";
            this.NormallyComboBox.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // DifferenceLabel
            // 
            resources.ApplyResources(this.DifferenceLabel, "DifferenceLabel");
            this.DifferenceLabel.Name = "DifferenceLabel";
            // 
            // DifferenceModeComboBox
            // 
            this.DifferenceModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DifferenceModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.DifferenceModeComboBox, "DifferenceModeComboBox");
            this.DifferenceModeComboBox.Name = "DifferenceModeComboBox";
            this.DifferenceModeComboBox.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // InputThresholdLabel
            // 
            resources.ApplyResources(this.InputThresholdLabel, "InputThresholdLabel");
            this.InputThresholdLabel.Name = "InputThresholdLabel";
            // 
            // InputThresholdNumericUpDown
            // 
            this.InputThresholdNumericUpDown.DecimalPlaces = 3;
            this.InputThresholdNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.InputThresholdNumericUpDown, "InputThresholdNumericUpDown");
            this.InputThresholdNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.InputThresholdNumericUpDown.Name = "InputThresholdNumericUpDown";
            this.InputThresholdNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.InputThresholdNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // InputHysteresisLabel
            // 
            resources.ApplyResources(this.InputHysteresisLabel, "InputHysteresisLabel");
            this.InputHysteresisLabel.Name = "InputHysteresisLabel";
            // 
            // InputHysteresisNumericUpDown
            // 
            this.InputHysteresisNumericUpDown.DecimalPlaces = 1;
            this.InputHysteresisNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.InputHysteresisNumericUpDown, "InputHysteresisNumericUpDown");
            this.InputHysteresisNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.InputHysteresisNumericUpDown.Name = "InputHysteresisNumericUpDown";
            this.InputHysteresisNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.InputHysteresisNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AnalogInputLowLabel
            // 
            resources.ApplyResources(this.AnalogInputLowLabel, "AnalogInputLowLabel");
            this.AnalogInputLowLabel.Name = "AnalogInputLowLabel";
            // 
            // AnalogInputLowNumericUpDown
            // 
            this.AnalogInputLowNumericUpDown.DecimalPlaces = 3;
            this.AnalogInputLowNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.AnalogInputLowNumericUpDown, "AnalogInputLowNumericUpDown");
            this.AnalogInputLowNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.AnalogInputLowNumericUpDown.Name = "AnalogInputLowNumericUpDown";
            this.AnalogInputLowNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.AnalogInputLowNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AnalogInputHighLabel
            // 
            resources.ApplyResources(this.AnalogInputHighLabel, "AnalogInputHighLabel");
            this.AnalogInputHighLabel.Name = "AnalogInputHighLabel";
            // 
            // AnalogInputHighNumericUpDown
            // 
            this.AnalogInputHighNumericUpDown.DecimalPlaces = 3;
            this.AnalogInputHighNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.AnalogInputHighNumericUpDown, "AnalogInputHighNumericUpDown");
            this.AnalogInputHighNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.AnalogInputHighNumericUpDown.Name = "AnalogInputHighNumericUpDown";
            this.AnalogInputHighNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.AnalogInputHighNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AnalogValueLowLabel
            // 
            resources.ApplyResources(this.AnalogValueLowLabel, "AnalogValueLowLabel");
            this.AnalogValueLowLabel.Name = "AnalogValueLowLabel";
            // 
            // AnalogValueLowNumericUpDown
            // 
            this.AnalogValueLowNumericUpDown.DecimalPlaces = 3;
            this.AnalogValueLowNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.AnalogValueLowNumericUpDown, "AnalogValueLowNumericUpDown");
            this.AnalogValueLowNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.AnalogValueLowNumericUpDown.Name = "AnalogValueLowNumericUpDown";
            this.AnalogValueLowNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.AnalogValueLowNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AnalogValueHighLabel
            // 
            resources.ApplyResources(this.AnalogValueHighLabel, "AnalogValueHighLabel");
            this.AnalogValueHighLabel.Name = "AnalogValueHighLabel";
            // 
            // AnalogValueHighNumericUpDown
            // 
            this.AnalogValueHighNumericUpDown.DecimalPlaces = 3;
            this.AnalogValueHighNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.AnalogValueHighNumericUpDown, "AnalogValueHighNumericUpDown");
            this.AnalogValueHighNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.AnalogValueHighNumericUpDown.Name = "AnalogValueHighNumericUpDown";
            this.AnalogValueHighNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.AnalogValueHighNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // IOPinControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FunctionLabel);
            this.Controls.Add(this.FunctionComboBox);
            this.Controls.Add(this.AlarmPanel);
            this.Controls.Add(this.InputPanel);
            this.Controls.Add(this.AnalogPanel);
            this.Name = "IOPinControl";
            this.Load += new System.EventHandler(this.IOPinControl_Load);
            this.AlarmPanel.ResumeLayout(false);
            this.AlarmPanel.PerformLayout();
            this.InputPanel.ResumeLayout(false);
            this.InputPanel.PerformLayout();
            this.AnalogPanel.ResumeLayout(false);
            this.AnalogPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HysteresisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputHysteresisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogInputLowNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogInputHighNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogValueLowNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogValueHighNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label FunctionLabel;
        private System.Windows.Forms.ComboBox FunctionComboBox;
        private System.Windows.Forms.Panel AlarmPanel;
        private System.Windows.Forms.Panel InputPanel;
        private System.Windows.Forms.Panel AnalogPanel;
        private System.Windows.Forms.Label SourceLabel;
        private System.Windows.Forms.ComboBox SourceComboBox;
        private UnitLabel ThresholdUnitLabel;
        private System.Windows.Forms.NumericUpDown ThresholdNumericUpDown;
        private UnitLabel HysteresisUnitLabel;
        private System.Windows.Forms.NumericUpDown HysteresisNumericUpDown;
        private System.Windows.Forms.Label NormallyLabel;
        private System.Windows.Forms.ComboBox NormallyComboBox;
        private System.Windows.Forms.Label DifferenceLabel;
        private System.Windows.Forms.ComboBox DifferenceModeComboBox;
        private System.Windows.Forms.Label InputThresholdLabel;
        private System.Windows.Forms.NumericUpDown InputThresholdNumericUpDown;
        private System.Windows.Forms.Label InputHysteresisLabel;
        private System.Windows.Forms.NumericUpDown InputHysteresisNumericUpDown;
        private System.Windows.Forms.Label AnalogInputLowLabel;
        private System.Windows.Forms.NumericUpDown AnalogInputLowNumericUpDown;
        private System.Windows.Forms.Label AnalogInputHighLabel;
        private System.Windows.Forms.NumericUpDown AnalogInputHighNumericUpDown;
        private System.Windows.Forms.Label AnalogValueLowLabel;
        private System.Windows.Forms.NumericUpDown AnalogValueLowNumericUpDown;
        private System.Windows.Forms.Label AnalogValueHighLabel;
        private System.Windows.Forms.NumericUpDown AnalogValueHighNumericUpDown;
    }
}

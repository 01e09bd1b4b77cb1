namespace TelroTor
{
    partial class AnalogOutputControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogOutputControl));
            this.AnalogGroupBox = new System.Windows.Forms.GroupBox();
            this.SourceLabel = new System.Windows.Forms.Label();
            this.SourceComboBox = new System.Windows.Forms.ComboBox();
            this.TminUnitLabel = new TelroTor.UnitLabel();
            this.TminNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TmaxUnitLabel = new TelroTor.UnitLabel();
            this.TmaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ValueMinLabel = new System.Windows.Forms.Label();
            this.ValueMinNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ValueMaxLabel = new System.Windows.Forms.Label();
            this.ValueMaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FailSafeMinActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.FailSafeMinRangeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FailSafeMinRangeUnitLabel = new TelroTor.UnitLabel();
            this.FailSafeMinValueLabel = new System.Windows.Forms.Label();
            this.FailSafeMinValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FailSafeMaxActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.FailSafeMaxRangeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FailSafeMaxRangeUnitLabel = new TelroTor.UnitLabel();
            this.FailSafeMaxValueLabel = new System.Windows.Forms.Label();
            this.FailSafeMaxValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AnalogGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TminNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMinNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMinRangeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMinValueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMaxRangeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMaxValueNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // AnalogGroupBox
            // 
            this.AnalogGroupBox.Controls.Add(this.SourceLabel);
            this.AnalogGroupBox.Controls.Add(this.SourceComboBox);
            this.AnalogGroupBox.Controls.Add(this.TminUnitLabel);
            this.AnalogGroupBox.Controls.Add(this.TminNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.TmaxUnitLabel);
            this.AnalogGroupBox.Controls.Add(this.TmaxNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.ValueMinLabel);
            this.AnalogGroupBox.Controls.Add(this.ValueMinNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.ValueMaxLabel);
            this.AnalogGroupBox.Controls.Add(this.ValueMaxNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMinActiveCheckBox);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMinRangeNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMinRangeUnitLabel);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMinValueLabel);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMinValueNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMaxActiveCheckBox);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMaxRangeNumericUpDown);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMaxRangeUnitLabel);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMaxValueLabel);
            this.AnalogGroupBox.Controls.Add(this.FailSafeMaxValueNumericUpDown);
            resources.ApplyResources(this.AnalogGroupBox, "AnalogGroupBox");
            this.AnalogGroupBox.Name = "AnalogGroupBox";
            this.AnalogGroupBox.TabStop = false;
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
            // TminUnitLabel
            // 
            resources.ApplyResources(this.TminUnitLabel, "TminUnitLabel");
            this.TminUnitLabel.Unit = TelroTor.Unit.Celsius;
            this.TminUnitLabel.Name = "TminUnitLabel";
            // 
            // TminNumericUpDown
            // 
            this.TminNumericUpDown.DecimalPlaces = 1;
            this.TminNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.TminNumericUpDown, "TminNumericUpDown");
            this.TminNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.TminNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.TminNumericUpDown.Name = "TminNumericUpDown";
            this.TminNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.TminNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // TmaxUnitLabel
            // 
            resources.ApplyResources(this.TmaxUnitLabel, "TmaxUnitLabel");
            this.TmaxUnitLabel.Unit = TelroTor.Unit.Celsius;
            this.TmaxUnitLabel.Name = "TmaxUnitLabel";
            // 
            // TmaxNumericUpDown
            // 
            this.TmaxNumericUpDown.DecimalPlaces = 1;
            this.TmaxNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.TmaxNumericUpDown, "TmaxNumericUpDown");
            this.TmaxNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.TmaxNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.TmaxNumericUpDown.Name = "TmaxNumericUpDown";
            this.TmaxNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.TmaxNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // ValueMinLabel
            // 
            resources.ApplyResources(this.ValueMinLabel, "ValueMinLabel");
            this.ValueMinLabel.Name = "ValueMinLabel";
            // 
            // ValueMinNumericUpDown
            // 
            this.ValueMinNumericUpDown.DecimalPlaces = 3;
            this.ValueMinNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.ValueMinNumericUpDown, "ValueMinNumericUpDown");
            this.ValueMinNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.ValueMinNumericUpDown.Name = "ValueMinNumericUpDown";
            this.ValueMinNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.ValueMinNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // ValueMaxLabel
            // 
            resources.ApplyResources(this.ValueMaxLabel, "ValueMaxLabel");
            this.ValueMaxLabel.Name = "ValueMaxLabel";
            // 
            // ValueMaxNumericUpDown
            // 
            this.ValueMaxNumericUpDown.DecimalPlaces = 3;
            this.ValueMaxNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.ValueMaxNumericUpDown, "ValueMaxNumericUpDown");
            this.ValueMaxNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.ValueMaxNumericUpDown.Name = "ValueMaxNumericUpDown";
            this.ValueMaxNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.ValueMaxNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // FailSafeMinActiveCheckBox
            // 
            resources.ApplyResources(this.FailSafeMinActiveCheckBox, "FailSafeMinActiveCheckBox");
            this.FailSafeMinActiveCheckBox.Name = "FailSafeMinActiveCheckBox";
            this.FailSafeMinActiveCheckBox.UseVisualStyleBackColor = true;
            this.FailSafeMinActiveCheckBox.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // FailSafeMinRangeNumericUpDown
            // 
            this.FailSafeMinRangeNumericUpDown.DecimalPlaces = 1;
            this.FailSafeMinRangeNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.FailSafeMinRangeNumericUpDown, "FailSafeMinRangeNumericUpDown");
            this.FailSafeMinRangeNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.FailSafeMinRangeNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.FailSafeMinRangeNumericUpDown.Name = "FailSafeMinRangeNumericUpDown";
            this.FailSafeMinRangeNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.FailSafeMinRangeNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // FailSafeMinRangeUnitLabel
            // 
            resources.ApplyResources(this.FailSafeMinRangeUnitLabel, "FailSafeMinRangeUnitLabel");
            this.FailSafeMinRangeUnitLabel.Unit = TelroTor.Unit.Celsius;
            this.FailSafeMinRangeUnitLabel.Name = "FailSafeMinRangeUnitLabel";
            // 
            // FailSafeMinValueLabel
            // 
            resources.ApplyResources(this.FailSafeMinValueLabel, "FailSafeMinValueLabel");
            this.FailSafeMinValueLabel.Name = "FailSafeMinValueLabel";
            // 
            // FailSafeMinValueNumericUpDown
            // 
            this.FailSafeMinValueNumericUpDown.DecimalPlaces = 3;
            this.FailSafeMinValueNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.FailSafeMinValueNumericUpDown, "FailSafeMinValueNumericUpDown");
            this.FailSafeMinValueNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.FailSafeMinValueNumericUpDown.Name = "FailSafeMinValueNumericUpDown";
            this.FailSafeMinValueNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.FailSafeMinValueNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // FailSafeMaxActiveCheckBox
            // 
            resources.ApplyResources(this.FailSafeMaxActiveCheckBox, "FailSafeMaxActiveCheckBox");
            this.FailSafeMaxActiveCheckBox.Name = "FailSafeMaxActiveCheckBox";
            this.FailSafeMaxActiveCheckBox.UseVisualStyleBackColor = true;
            this.FailSafeMaxActiveCheckBox.CheckedChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // FailSafeMaxRangeNumericUpDown
            // 
            this.FailSafeMaxRangeNumericUpDown.DecimalPlaces = 1;
            this.FailSafeMaxRangeNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.FailSafeMaxRangeNumericUpDown, "FailSafeMaxRangeNumericUpDown");
            this.FailSafeMaxRangeNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.FailSafeMaxRangeNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.FailSafeMaxRangeNumericUpDown.Name = "FailSafeMaxRangeNumericUpDown";
            this.FailSafeMaxRangeNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.FailSafeMaxRangeNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // FailSafeMaxRangeUnitLabel
            // 
            resources.ApplyResources(this.FailSafeMaxRangeUnitLabel, "FailSafeMaxRangeUnitLabel");
            this.FailSafeMaxRangeUnitLabel.Unit = TelroTor.Unit.Celsius;
            this.FailSafeMaxRangeUnitLabel.Name = "FailSafeMaxRangeUnitLabel";
            // 
            // FailSafeMaxValueLabel
            // 
            resources.ApplyResources(this.FailSafeMaxValueLabel, "FailSafeMaxValueLabel");
            this.FailSafeMaxValueLabel.Name = "FailSafeMaxValueLabel";
            // 
            // FailSafeMaxValueNumericUpDown
            // 
            this.FailSafeMaxValueNumericUpDown.DecimalPlaces = 3;
            this.FailSafeMaxValueNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.FailSafeMaxValueNumericUpDown, "FailSafeMaxValueNumericUpDown");
            this.FailSafeMaxValueNumericUpDown.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.FailSafeMaxValueNumericUpDown.Name = "FailSafeMaxValueNumericUpDown";
            this.FailSafeMaxValueNumericUpDown.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.FailSafeMaxValueNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
            // 
            // AnalogOutputControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnalogGroupBox);
            this.Name = "AnalogOutputControl";
            this.Load += new System.EventHandler(this.AnalogOutputControl_Load);
            this.AnalogGroupBox.ResumeLayout(false);
            this.AnalogGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TminNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMinNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMinRangeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMinValueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMaxRangeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeMaxValueNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox AnalogGroupBox;
        private System.Windows.Forms.Label SourceLabel;
        private System.Windows.Forms.ComboBox SourceComboBox;
        private UnitLabel TminUnitLabel;
        private System.Windows.Forms.NumericUpDown TminNumericUpDown;
        private UnitLabel TmaxUnitLabel;
        private System.Windows.Forms.NumericUpDown TmaxNumericUpDown;
        private System.Windows.Forms.Label ValueMinLabel;
        private System.Windows.Forms.NumericUpDown ValueMinNumericUpDown;
        private System.Windows.Forms.Label ValueMaxLabel;
        private System.Windows.Forms.NumericUpDown ValueMaxNumericUpDown;
        private System.Windows.Forms.CheckBox FailSafeMinActiveCheckBox;
        private System.Windows.Forms.NumericUpDown FailSafeMinRangeNumericUpDown;
        private UnitLabel FailSafeMinRangeUnitLabel;
        private System.Windows.Forms.Label FailSafeMinValueLabel;
        private System.Windows.Forms.NumericUpDown FailSafeMinValueNumericUpDown;
        private System.Windows.Forms.CheckBox FailSafeMaxActiveCheckBox;
        private System.Windows.Forms.NumericUpDown FailSafeMaxRangeNumericUpDown;
        private UnitLabel FailSafeMaxRangeUnitLabel;
        private System.Windows.Forms.Label FailSafeMaxValueLabel;
        private System.Windows.Forms.NumericUpDown FailSafeMaxValueNumericUpDown;
    }
}

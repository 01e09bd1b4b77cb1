namespace TelroTor
{
    partial class MeasurementForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasurementForm));
            this.ResolutionLabel = new System.Windows.Forms.Label();
            this.ResolutionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MaxDataPointsLabel = new System.Windows.Forms.Label();
            this.MaxDataPointsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MemoryLabel = new System.Windows.Forms.Label();
            this.MemoryValueLabel = new System.Windows.Forms.Label();
            this.DurationLabel = new System.Windows.Forms.Label();
            this.DurationValueLabel = new System.Windows.Forms.Label();
            this.InitialTimeLabel = new System.Windows.Forms.Label();
            this.InitialTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MemoryModeGroupBox = new System.Windows.Forms.GroupBox();
            this.StopRadioButton = new System.Windows.Forms.RadioButton();
            this.OverwriteRadioButton = new System.Windows.Forms.RadioButton();
            this.ContinueRadioButton = new System.Windows.Forms.RadioButton();
            this.CommunicationModeGroupBox = new System.Windows.Forms.GroupBox();
            this.AutoRadioButton = new System.Windows.Forms.RadioButton();
            this.StandardRadioButton = new System.Windows.Forms.RadioButton();
            this.BurstRadioButton = new System.Windows.Forms.RadioButton();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ResolutionNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxDataPointsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialTimeNumericUpDown)).BeginInit();
            this.MemoryModeGroupBox.SuspendLayout();
            this.CommunicationModeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResolutionLabel
            // 
            resources.ApplyResources(this.ResolutionLabel, "ResolutionLabel");
            this.ResolutionLabel.Name = "ResolutionLabel";
            // 
            // ResolutionNumericUpDown
            // 
            resources.ApplyResources(this.ResolutionNumericUpDown, "ResolutionNumericUpDown");
            this.ResolutionNumericUpDown.DecimalPlaces = 4;
            this.ResolutionNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.ResolutionNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.ResolutionNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.ResolutionNumericUpDown.Name = "ResolutionNumericUpDown";
            this.ResolutionNumericUpDown.ValueChanged += new System.EventHandler(this.BufferValue_Changed);
            // 
            // MaxDataPointsLabel
            // 
            resources.ApplyResources(this.MaxDataPointsLabel, "MaxDataPointsLabel");
            this.MaxDataPointsLabel.Name = "MaxDataPointsLabel";
            // 
            // MaxDataPointsNumericUpDown
            // 
            resources.ApplyResources(this.MaxDataPointsNumericUpDown, "MaxDataPointsNumericUpDown");
            this.MaxDataPointsNumericUpDown.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxDataPointsNumericUpDown.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.MaxDataPointsNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MaxDataPointsNumericUpDown.ThousandsSeparator = true;
            this.MaxDataPointsNumericUpDown.Name = "MaxDataPointsNumericUpDown";
            this.MaxDataPointsNumericUpDown.ValueChanged += new System.EventHandler(this.BufferValue_Changed);
            // 
            // MemoryLabel
            // 
            resources.ApplyResources(this.MemoryLabel, "MemoryLabel");
            this.MemoryLabel.Name = "MemoryLabel";
            // 
            // MemoryValueLabel
            // 
            resources.ApplyResources(this.MemoryValueLabel, "MemoryValueLabel");
            this.MemoryValueLabel.Name = "MemoryValueLabel";
            // 
            // DurationLabel
            // 
            resources.ApplyResources(this.DurationLabel, "DurationLabel");
            this.DurationLabel.Name = "DurationLabel";
            // 
            // DurationValueLabel
            // 
            resources.ApplyResources(this.DurationValueLabel, "DurationValueLabel");
            this.DurationValueLabel.Name = "DurationValueLabel";
            // 
            // InitialTimeLabel
            // 
            resources.ApplyResources(this.InitialTimeLabel, "InitialTimeLabel");
            this.InitialTimeLabel.Name = "InitialTimeLabel";
            // 
            // InitialTimeNumericUpDown
            // 
            resources.ApplyResources(this.InitialTimeNumericUpDown, "InitialTimeNumericUpDown");
            this.InitialTimeNumericUpDown.DecimalPlaces = 1;
            this.InitialTimeNumericUpDown.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.InitialTimeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.InitialTimeNumericUpDown.Name = "InitialTimeNumericUpDown";
            // 
            // MemoryModeGroupBox
            // 
            this.MemoryModeGroupBox.Controls.Add(this.ContinueRadioButton);
            this.MemoryModeGroupBox.Controls.Add(this.OverwriteRadioButton);
            this.MemoryModeGroupBox.Controls.Add(this.StopRadioButton);
            resources.ApplyResources(this.MemoryModeGroupBox, "MemoryModeGroupBox");
            this.MemoryModeGroupBox.Name = "MemoryModeGroupBox";
            this.MemoryModeGroupBox.TabStop = false;
            // 
            // StopRadioButton
            // 
            resources.ApplyResources(this.StopRadioButton, "StopRadioButton");
            this.StopRadioButton.Name = "StopRadioButton";
            this.StopRadioButton.TabStop = true;
            this.StopRadioButton.UseVisualStyleBackColor = true;
            // 
            // OverwriteRadioButton
            // 
            resources.ApplyResources(this.OverwriteRadioButton, "OverwriteRadioButton");
            this.OverwriteRadioButton.Name = "OverwriteRadioButton";
            this.OverwriteRadioButton.TabStop = true;
            this.OverwriteRadioButton.UseVisualStyleBackColor = true;
            // 
            // ContinueRadioButton
            // 
            resources.ApplyResources(this.ContinueRadioButton, "ContinueRadioButton");
            this.ContinueRadioButton.Name = "ContinueRadioButton";
            this.ContinueRadioButton.TabStop = true;
            this.ContinueRadioButton.UseVisualStyleBackColor = true;
            // 
            // CommunicationModeGroupBox
            // 
            this.CommunicationModeGroupBox.Controls.Add(this.BurstRadioButton);
            this.CommunicationModeGroupBox.Controls.Add(this.StandardRadioButton);
            this.CommunicationModeGroupBox.Controls.Add(this.AutoRadioButton);
            resources.ApplyResources(this.CommunicationModeGroupBox, "CommunicationModeGroupBox");
            this.CommunicationModeGroupBox.Name = "CommunicationModeGroupBox";
            this.CommunicationModeGroupBox.TabStop = false;
            // 
            // AutoRadioButton
            // 
            resources.ApplyResources(this.AutoRadioButton, "AutoRadioButton");
            this.AutoRadioButton.Name = "AutoRadioButton";
            this.AutoRadioButton.TabStop = true;
            this.AutoRadioButton.UseVisualStyleBackColor = true;
            // 
            // StandardRadioButton
            // 
            resources.ApplyResources(this.StandardRadioButton, "StandardRadioButton");
            this.StandardRadioButton.Name = "StandardRadioButton";
            this.StandardRadioButton.TabStop = true;
            this.StandardRadioButton.UseVisualStyleBackColor = true;
            // 
            // BurstRadioButton
            // 
            resources.ApplyResources(this.BurstRadioButton, "BurstRadioButton");
            this.BurstRadioButton.Name = "BurstRadioButton";
            this.BurstRadioButton.TabStop = true;
            this.BurstRadioButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelDialogButton, "CancelDialogButton");
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // MeasurementForm
            // 
            this.AcceptButton = this.OkButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CommunicationModeGroupBox);
            this.Controls.Add(this.MemoryModeGroupBox);
            this.Controls.Add(this.InitialTimeNumericUpDown);
            this.Controls.Add(this.InitialTimeLabel);
            this.Controls.Add(this.DurationValueLabel);
            this.Controls.Add(this.DurationLabel);
            this.Controls.Add(this.MemoryValueLabel);
            this.Controls.Add(this.MemoryLabel);
            this.Controls.Add(this.MaxDataPointsNumericUpDown);
            this.Controls.Add(this.MaxDataPointsLabel);
            this.Controls.Add(this.ResolutionNumericUpDown);
            this.Controls.Add(this.ResolutionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeasurementForm";
            ((System.ComponentModel.ISupportInitialize)(this.ResolutionNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxDataPointsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialTimeNumericUpDown)).EndInit();
            this.MemoryModeGroupBox.ResumeLayout(false);
            this.MemoryModeGroupBox.PerformLayout();
            this.CommunicationModeGroupBox.ResumeLayout(false);
            this.CommunicationModeGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label ResolutionLabel;
        private System.Windows.Forms.NumericUpDown ResolutionNumericUpDown;
        private System.Windows.Forms.Label MaxDataPointsLabel;
        private System.Windows.Forms.NumericUpDown MaxDataPointsNumericUpDown;
        private System.Windows.Forms.Label MemoryLabel;
        private System.Windows.Forms.Label MemoryValueLabel;
        private System.Windows.Forms.Label DurationLabel;
        private System.Windows.Forms.Label DurationValueLabel;
        private System.Windows.Forms.Label InitialTimeLabel;
        private System.Windows.Forms.NumericUpDown InitialTimeNumericUpDown;
        private System.Windows.Forms.GroupBox MemoryModeGroupBox;
        private System.Windows.Forms.RadioButton StopRadioButton;
        private System.Windows.Forms.RadioButton OverwriteRadioButton;
        private System.Windows.Forms.RadioButton ContinueRadioButton;
        private System.Windows.Forms.GroupBox CommunicationModeGroupBox;
        private System.Windows.Forms.RadioButton AutoRadioButton;
        private System.Windows.Forms.RadioButton StandardRadioButton;
        private System.Windows.Forms.RadioButton BurstRadioButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelDialogButton;
    }
}

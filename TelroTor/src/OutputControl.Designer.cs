namespace TelroTor
{
    partial class OutputControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AnalogOutputControl analogOutputControl;
        private System.Windows.Forms.ComboBox ModeComboBox;
        private System.Windows.Forms.Label ModeLabel;
        private AlarmOutputControl alarmOutputControl;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputControl));
            this.ModeComboBox = new System.Windows.Forms.ComboBox();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.alarmOutputControl = new TelroTor.AlarmOutputControl();
            this.analogOutputControl = new TelroTor.AnalogOutputControl();
            this.SuspendLayout();
            // 
            // ModeComboBox
            // 
            this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ModeComboBox, "ModeComboBox");
            this.ModeComboBox.Name = "ModeComboBox";
            this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.ModeComboBox_SelectedIndexChanged);
            // 
            // ModeLabel
            // 
            resources.ApplyResources(this.ModeLabel, "ModeLabel");
            this.ModeLabel.Name = "ModeLabel";
            // 
            // alarmOutputControl
            // 
            this.alarmOutputControl.Alarm = null;
            resources.ApplyResources(this.alarmOutputControl, "alarmOutputControl");
            this.alarmOutputControl.Name = "alarmOutputControl";
            this.alarmOutputControl.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // analogOutputControl
            // 
            this.analogOutputControl.Analog = null;
            this.analogOutputControl.DeviceInfo = null;
            resources.ApplyResources(this.analogOutputControl, "analogOutputControl");
            this.analogOutputControl.Name = "analogOutputControl";
            this.analogOutputControl.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // OutputControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ModeComboBox);
            this.Controls.Add(this.alarmOutputControl);
            this.Controls.Add(this.ModeLabel);
            this.Controls.Add(this.analogOutputControl);
            this.Name = "OutputControl";
            this.Load += new System.EventHandler(this.OutputControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

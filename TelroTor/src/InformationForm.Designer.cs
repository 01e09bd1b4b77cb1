namespace TelroTor
{
    partial class InformationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationForm));
            this.FirmwareLabel = new System.Windows.Forms.Label();
            this.SerialLabel = new System.Windows.Forms.Label();
            this.FirmwareTextbox = new System.Windows.Forms.TextBox();
            this.SerialTextbox = new System.Windows.Forms.TextBox();
            this.TemperatureRangeLabel = new System.Windows.Forms.Label();
            this.TemperatureRangeTextbox = new System.Windows.Forms.TextBox();
            this.ModelString1Label = new System.Windows.Forms.Label();
            this.ModelString2Label = new System.Windows.Forms.Label();
            this.ModelString3Label = new System.Windows.Forms.Label();
            this.ModelString1Textbox = new System.Windows.Forms.TextBox();
            this.ModelString2Textbox = new System.Windows.Forms.TextBox();
            this.ModelString3Textbox = new System.Windows.Forms.TextBox();
            this.DeviceTypeLabel = new System.Windows.Forms.Label();
            this.DeviceTypeTextbox = new System.Windows.Forms.TextBox();
            this.BottomTemperatureRangeTextBox = new System.Windows.Forms.TextBox();
            this.TopTemperatureRangeTextBox = new System.Windows.Forms.TextBox();
            this.BottomTemperatureRangeLabel = new System.Windows.Forms.Label();
            this.TopTemperatureRangeLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // FirmwareLabel
            // 
            resources.ApplyResources(this.FirmwareLabel, "FirmwareLabel");
            this.FirmwareLabel.Name = "FirmwareLabel";
            // 
            // SerialLabel
            // 
            resources.ApplyResources(this.SerialLabel, "SerialLabel");
            this.SerialLabel.Name = "SerialLabel";
            // 
            // FirmwareTextbox
            // 
            resources.ApplyResources(this.FirmwareTextbox, "FirmwareTextbox");
            this.FirmwareTextbox.Name = "FirmwareTextbox";
            this.FirmwareTextbox.ReadOnly = true;
            // 
            // SerialTextbox
            // 
            resources.ApplyResources(this.SerialTextbox, "SerialTextbox");
            this.SerialTextbox.Name = "SerialTextbox";
            this.SerialTextbox.ReadOnly = true;
            // 
            // TemperatureRangeLabel
            // 
            resources.ApplyResources(this.TemperatureRangeLabel, "TemperatureRangeLabel");
            this.TemperatureRangeLabel.Name = "TemperatureRangeLabel";
            // 
            // TemperatureRangeTextbox
            // 
            resources.ApplyResources(this.TemperatureRangeTextbox, "TemperatureRangeTextbox");
            this.TemperatureRangeTextbox.Name = "TemperatureRangeTextbox";
            this.TemperatureRangeTextbox.ReadOnly = true;
            // 
            // ModelString1Label
            // 
            resources.ApplyResources(this.ModelString1Label, "ModelString1Label");
            this.ModelString1Label.Name = "ModelString1Label";
            // 
            // ModelString2Label
            // 
            resources.ApplyResources(this.ModelString2Label, "ModelString2Label");
            this.ModelString2Label.Name = "ModelString2Label";
            // 
            // ModelString3Label
            // 
            resources.ApplyResources(this.ModelString3Label, "ModelString3Label");
            this.ModelString3Label.Name = "ModelString3Label";
            // 
            // ModelString1Textbox
            // 
            resources.ApplyResources(this.ModelString1Textbox, "ModelString1Textbox");
            this.ModelString1Textbox.Name = "ModelString1Textbox";
            this.ModelString1Textbox.ReadOnly = true;
            // 
            // ModelString2Textbox
            // 
            resources.ApplyResources(this.ModelString2Textbox, "ModelString2Textbox");
            this.ModelString2Textbox.Name = "ModelString2Textbox";
            this.ModelString2Textbox.ReadOnly = true;
            // 
            // ModelString3Textbox
            // 
            resources.ApplyResources(this.ModelString3Textbox, "ModelString3Textbox");
            this.ModelString3Textbox.Name = "ModelString3Textbox";
            this.ModelString3Textbox.ReadOnly = true;
            // 
            // DeviceTypeLabel
            // 
            resources.ApplyResources(this.DeviceTypeLabel, "DeviceTypeLabel");
            this.DeviceTypeLabel.Name = "DeviceTypeLabel";
            // 
            // DeviceTypeTextbox
            // 
            resources.ApplyResources(this.DeviceTypeTextbox, "DeviceTypeTextbox");
            this.DeviceTypeTextbox.Name = "DeviceTypeTextbox";
            this.DeviceTypeTextbox.ReadOnly = true;
            // 
            // BottomTemperatureRangeTextBox
            // 
            resources.ApplyResources(this.BottomTemperatureRangeTextBox, "BottomTemperatureRangeTextBox");
            this.BottomTemperatureRangeTextBox.Name = "BottomTemperatureRangeTextBox";
            this.BottomTemperatureRangeTextBox.ReadOnly = true;
            // 
            // TopTemperatureRangeTextBox
            // 
            resources.ApplyResources(this.TopTemperatureRangeTextBox, "TopTemperatureRangeTextBox");
            this.TopTemperatureRangeTextBox.Name = "TopTemperatureRangeTextBox";
            this.TopTemperatureRangeTextBox.ReadOnly = true;
            // 
            // BottomTemperatureRangeLabel
            // 
            resources.ApplyResources(this.BottomTemperatureRangeLabel, "BottomTemperatureRangeLabel");
            this.BottomTemperatureRangeLabel.Name = "BottomTemperatureRangeLabel";
            // 
            // TopTemperatureRangeLabel
            // 
            resources.ApplyResources(this.TopTemperatureRangeLabel, "TopTemperatureRangeLabel");
            this.TopTemperatureRangeLabel.Name = "TopTemperatureRangeLabel";
            // 
            // InformationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TopTemperatureRangeLabel);
            this.Controls.Add(this.BottomTemperatureRangeLabel);
            this.Controls.Add(this.TopTemperatureRangeTextBox);
            this.Controls.Add(this.BottomTemperatureRangeTextBox);
            this.Controls.Add(this.DeviceTypeTextbox);
            this.Controls.Add(this.DeviceTypeLabel);
            this.Controls.Add(this.ModelString3Textbox);
            this.Controls.Add(this.ModelString2Textbox);
            this.Controls.Add(this.ModelString1Textbox);
            this.Controls.Add(this.ModelString3Label);
            this.Controls.Add(this.ModelString2Label);
            this.Controls.Add(this.ModelString1Label);
            this.Controls.Add(this.TemperatureRangeTextbox);
            this.Controls.Add(this.TemperatureRangeLabel);
            this.Controls.Add(this.SerialTextbox);
            this.Controls.Add(this.FirmwareTextbox);
            this.Controls.Add(this.SerialLabel);
            this.Controls.Add(this.FirmwareLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "InformationForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label FirmwareLabel;
        private System.Windows.Forms.Label SerialLabel;
        private System.Windows.Forms.TextBox FirmwareTextbox;
        private System.Windows.Forms.TextBox SerialTextbox;
        private System.Windows.Forms.Label TemperatureRangeLabel;
        private System.Windows.Forms.TextBox TemperatureRangeTextbox;
        private System.Windows.Forms.Label ModelString1Label;
        private System.Windows.Forms.Label ModelString2Label;
        private System.Windows.Forms.Label ModelString3Label;
        private System.Windows.Forms.TextBox ModelString1Textbox;
        private System.Windows.Forms.TextBox ModelString2Textbox;
        private System.Windows.Forms.TextBox ModelString3Textbox;
        private System.Windows.Forms.Label DeviceTypeLabel;
        private System.Windows.Forms.TextBox DeviceTypeTextbox;
        private System.Windows.Forms.TextBox BottomTemperatureRangeTextBox;
        private System.Windows.Forms.TextBox TopTemperatureRangeTextBox;
        private System.Windows.Forms.Label BottomTemperatureRangeLabel;
        private System.Windows.Forms.Label TopTemperatureRangeLabel;
    }
}

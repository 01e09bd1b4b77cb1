namespace TelroTor
{
    partial class GraphOptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphOptionsForm));
            this.DisplayLabel = new System.Windows.Forms.Label();
            this.DiagramLabel = new System.Windows.Forms.Label();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.YAxisLabel = new System.Windows.Forms.Label();
            this.ColorLabel = new System.Windows.Forms.Label();
            this.PenWidthLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.Cancal_Button = new System.Windows.Forms.Button();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DisplayLabel
            // 
            resources.ApplyResources(this.DisplayLabel, "DisplayLabel");
            this.DisplayLabel.Name = "DisplayLabel";
            // 
            // DiagramLabel
            // 
            resources.ApplyResources(this.DiagramLabel, "DiagramLabel");
            this.DiagramLabel.Name = "DiagramLabel";
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.Add(this.YAxisLabel);
            this.HeaderPanel.Controls.Add(this.ColorLabel);
            this.HeaderPanel.Controls.Add(this.DisplayLabel);
            this.HeaderPanel.Controls.Add(this.DiagramLabel);
            this.HeaderPanel.Controls.Add(this.PenWidthLabel);
            resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
            this.HeaderPanel.Name = "HeaderPanel";
            // 
            // YAxisLabel
            // 
            resources.ApplyResources(this.YAxisLabel, "YAxisLabel");
            this.YAxisLabel.Name = "YAxisLabel";
            // 
            // ColorLabel
            // 
            resources.ApplyResources(this.ColorLabel, "ColorLabel");
            this.ColorLabel.Name = "ColorLabel";
            // 
            // PenWidthLabel
            // 
            resources.ApplyResources(this.PenWidthLabel, "PenWidthLabel");
            this.PenWidthLabel.Name = "PenWidthLabel";
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // Cancal_Button
            // 
            resources.ApplyResources(this.Cancal_Button, "Cancal_Button");
            this.Cancal_Button.Name = "Cancal_Button";
            this.Cancal_Button.UseVisualStyleBackColor = true;
            this.Cancal_Button.Click += new System.EventHandler(this.Cancal_Button_Click);
            // 
            // GraphOptionsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Cancal_Button);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.HeaderPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GraphOptionsForm";
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label DisplayLabel;
        private System.Windows.Forms.Label DiagramLabel;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Label ColorLabel;
        private System.Windows.Forms.Label PenWidthLabel;
        private System.Windows.Forms.Label YAxisLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button Cancal_Button;
    }
}

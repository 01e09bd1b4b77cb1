namespace TelroTor
{
    partial class LogUsbCommandsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogUsbCommandsForm));
            this.CommandListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // CommandListBox
            // 
            resources.ApplyResources(this.CommandListBox, "CommandListBox");
            this.CommandListBox.FormattingEnabled = true;
            this.CommandListBox.Name = "CommandListBox";
            // 
            // LogUsbCommandsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CommandListBox);
            this.Name = "LogUsbCommandsForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LogUsbCommandsForm_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox CommandListBox;
    }
}

namespace TelroTor
{
    partial class IOCurveSelectionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOCurveSelectionForm));
            this.LinePropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LinePropertyGrid
            // 
            resources.ApplyResources(this.LinePropertyGrid, "LinePropertyGrid");
            this.LinePropertyGrid.Name = "LinePropertyGrid";
            this.LinePropertyGrid.ToolbarVisible = false;
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // IOCurveSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.LinePropertyGrid);
            this.Name = "IOCurveSelectionForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PropertyGrid LinePropertyGrid;
        private System.Windows.Forms.Button CloseButton;
    }
}

namespace TelroTor {
    partial class FloatingTemperatureForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatingTemperatureForm));
            this.TemperatureUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.TemperatureLabel = new System.Windows.Forms.Label();
            this.FormSettingsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.borderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transparentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useContrastColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormSettingsContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // TemperatureUpdateTimer
            // 
            this.TemperatureUpdateTimer.Enabled = true;
            this.TemperatureUpdateTimer.Tick += new System.EventHandler(this.TemperatureUpdateTimer_Tick);
            // 
            // TemperatureLabel
            // 
            resources.ApplyResources(this.TemperatureLabel, "TemperatureLabel");
            this.TemperatureLabel.ContextMenuStrip = this.FormSettingsContextMenuStrip;
            this.TemperatureLabel.Name = "TemperatureLabel";
            this.TemperatureLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.TemperatureLabel_Paint);
            this.TemperatureLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FloatingTemperatureForm_MouseDown);
            this.TemperatureLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FloatingTemperatureForm_MouseMove);
            this.TemperatureLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FloatingTemperatureForm_MouseUp);
            // 
            // FormSettingsContextMenuStrip
            // 
            this.FormSettingsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.borderToolStripMenuItem,
            this.transparentToolStripMenuItem,
            this.changeColorToolStripMenuItem,
            this.useContrastColorToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeDisplayToolStripMenuItem});
            this.FormSettingsContextMenuStrip.Name = "FormSettingsContextMenuStrip";
            resources.ApplyResources(this.FormSettingsContextMenuStrip, "FormSettingsContextMenuStrip");
            // 
            // borderToolStripMenuItem
            // 
            this.borderToolStripMenuItem.CheckOnClick = true;
            this.borderToolStripMenuItem.Name = "borderToolStripMenuItem";
            resources.ApplyResources(this.borderToolStripMenuItem, "borderToolStripMenuItem");
            this.borderToolStripMenuItem.Click += new System.EventHandler(this.borderToolStripMenuItem_Click);
            // 
            // transparentToolStripMenuItem
            // 
            this.transparentToolStripMenuItem.CheckOnClick = true;
            this.transparentToolStripMenuItem.Name = "transparentToolStripMenuItem";
            resources.ApplyResources(this.transparentToolStripMenuItem, "transparentToolStripMenuItem");
            this.transparentToolStripMenuItem.Click += new System.EventHandler(this.transparentToolStripMenuItem_Click);
            // 
            // changeColorToolStripMenuItem
            // 
            this.changeColorToolStripMenuItem.Name = "changeColorToolStripMenuItem";
            resources.ApplyResources(this.changeColorToolStripMenuItem, "changeColorToolStripMenuItem");
            this.changeColorToolStripMenuItem.Click += new System.EventHandler(this.changeColorToolStripMenuItem_Click);
            // 
            // useContrastColorToolStripMenuItem
            // 
            this.useContrastColorToolStripMenuItem.CheckOnClick = true;
            this.useContrastColorToolStripMenuItem.Name = "useContrastColorToolStripMenuItem";
            resources.ApplyResources(this.useContrastColorToolStripMenuItem, "useContrastColorToolStripMenuItem");
            this.useContrastColorToolStripMenuItem.Click += new System.EventHandler(this.useContrastColorToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // removeDisplayToolStripMenuItem
            // 
            this.removeDisplayToolStripMenuItem.Name = "removeDisplayToolStripMenuItem";
            resources.ApplyResources(this.removeDisplayToolStripMenuItem, "removeDisplayToolStripMenuItem");
            this.removeDisplayToolStripMenuItem.Click += new System.EventHandler(this.removeDisplayToolStripMenuItem_Click);
            // 
            // FloatingTemperatureForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.FormSettingsContextMenuStrip;
            this.Controls.Add(this.TemperatureLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FloatingTemperatureForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FloatingTemperatureForm_FormClosing);
            this.Load += new System.EventHandler(this.FloatingTemperatureForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FloatingTemperatureForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FloatingTemperatureForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FloatingTemperatureForm_MouseUp);
            this.FormSettingsContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer TemperatureUpdateTimer;
        private System.Windows.Forms.Label TemperatureLabel;
        private System.Windows.Forms.ContextMenuStrip FormSettingsContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem borderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transparentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useContrastColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeDisplayToolStripMenuItem;
    }
}

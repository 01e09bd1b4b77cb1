namespace TelroTor {
    partial class DeviceSelectionForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelectionForm));
            this.RefreshButton = new System.Windows.Forms.Button();
            this.CancelSelectionButton = new System.Windows.Forms.Button();
            this.SelectButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.NoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaudrateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComportColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TProcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VideoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TProcTimer = new System.Windows.Forms.Timer(this.components);
            this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // RefreshButton
            // 
            resources.ApplyResources(this.RefreshButton, "RefreshButton");
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // CancelSelectionButton
            // 
            resources.ApplyResources(this.CancelSelectionButton, "CancelSelectionButton");
            this.CancelSelectionButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSelectionButton.Name = "CancelSelectionButton";
            this.CancelSelectionButton.UseVisualStyleBackColor = true;
            this.CancelSelectionButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SelectButton
            // 
            resources.ApplyResources(this.SelectButton, "SelectButton");
            this.SelectButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NoColumn,
            this.DeviceTypeColumn,
            this.BaudrateColumn,
            this.SerialColumn,
            this.ComportColumn,
            this.TProcColumn,
            this.VideoColumn});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // NoColumn
            // 
            resources.ApplyResources(this.NoColumn, "NoColumn");
            this.NoColumn.Name = "NoColumn";
            this.NoColumn.ReadOnly = true;
            // 
            // DeviceTypeColumn
            // 
            resources.ApplyResources(this.DeviceTypeColumn, "DeviceTypeColumn");
            this.DeviceTypeColumn.Name = "DeviceTypeColumn";
            this.DeviceTypeColumn.ReadOnly = true;
            // 
            // BaudrateColumn
            // 
            resources.ApplyResources(this.BaudrateColumn, "BaudrateColumn");
            this.BaudrateColumn.Name = "BaudrateColumn";
            this.BaudrateColumn.ReadOnly = true;
            // 
            // SerialColumn
            // 
            resources.ApplyResources(this.SerialColumn, "SerialColumn");
            this.SerialColumn.Name = "SerialColumn";
            this.SerialColumn.ReadOnly = true;
            // 
            // ComportColumn
            // 
            resources.ApplyResources(this.ComportColumn, "ComportColumn");
            this.ComportColumn.Name = "ComportColumn";
            this.ComportColumn.ReadOnly = true;
            // 
            // TProcColumn
            // 
            resources.ApplyResources(this.TProcColumn, "TProcColumn");
            this.TProcColumn.Name = "TProcColumn";
            this.TProcColumn.ReadOnly = true;
            // 
            // VideoColumn
            // 
            resources.ApplyResources(this.VideoColumn, "VideoColumn");
            this.VideoColumn.Name = "VideoColumn";
            this.VideoColumn.ReadOnly = true;
            // 
            // TProcTimer
            // 
            this.TProcTimer.Tick += new System.EventHandler(this.TProcTimer_Tick);
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = true;
            this.loadingCircle1.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle1.InnerCircleRadius = 5;
            resources.ApplyResources(this.loadingCircle1, "loadingCircle1");
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 12;
            this.loadingCircle1.OuterCircleRadius = 11;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.SpokeThickness = 2;
            this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            // 
            // DeviceSelectionForm
            // 
            this.AcceptButton = this.SelectButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelSelectionButton;
            this.Controls.Add(this.loadingCircle1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.SelectButton);
            this.Controls.Add(this.CancelSelectionButton);
            this.Controls.Add(this.RefreshButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DeviceSelectionForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceSelectionForm_FormClosing);
            this.Shown += new System.EventHandler(this.DeviceSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button CancelSelectionButton;
        private System.Windows.Forms.Button SelectButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer TProcTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaudrateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComportColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TProcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VideoColumn;
        private MRG.Controls.UI.LoadingCircle loadingCircle1;
    }
}

/*
 * Edits one series' display settings: colour, line width, display and diagram visibility, and Y
 * axis. Each control handler writes its value into the shared SeriesDescriptor and then asks
 * MainForm to reapply graph options for that series, so changes take effect at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelroTor
{
    public partial class GraphOptionsControl : UserControl
    {

        SeriesDescriptor seriesDescriptor;
        MainForm mainForm;

        /// <summary>
        /// This constructor leaves seriesDescriptor and mainForm unset, but the handlers need both,
        /// so it suits only a control whose events never fire.
        /// </summary>
        public GraphOptionsControl()
        {
            InitializeComponent();
        }

        public GraphOptionsControl(String name, SeriesDescriptor seriesDescriptor, MainForm mainForm)
        {
            InitializeComponent();

            // Both fields are set before the controls are filled. Filling them can fire the
            // handlers wired in InitializeComponent, and those then write the same values back and
            // call ApplyGraphOptionChanges.
            this.mainForm = mainForm;
            this.seriesDescriptor = seriesDescriptor;
            NameLabel.Text = name;
            DisplayCheckbox.Checked = seriesDescriptor.ShowInDisplay;
            DiagramCheckbox.Checked = seriesDescriptor.ShowInGraph;
            ColorButton.BackColor = seriesDescriptor.Color;
            NameLabel.ForeColor = seriesDescriptor.Color;
            // A width below the control's minimum of 1 or above its maximum throws
            // ArgumentOutOfRangeException.
            LineWidthNumericUpDown.Value = seriesDescriptor.LineWidth;
            YAxisComboBox.SelectedIndex = seriesDescriptor.PrimaryYAxis ? 0 : 1;


        }

        private void ColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                ColorButton.BackColor = colorDialog.Color;
                NameLabel.ForeColor = colorDialog.Color;
                seriesDescriptor.Color = colorDialog.Color;
            }
            colorDialog.Dispose();
            // The change is reapplied even when the dialog was cancelled.
            mainForm.ApplyGraphOptionChanges(seriesDescriptor);

        }

        private void LineWidthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            seriesDescriptor.LineWidth = (int)LineWidthNumericUpDown.Value;
            mainForm.ApplyGraphOptionChanges(seriesDescriptor);
        }

        private void DisplayCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            seriesDescriptor.ShowInDisplay = DisplayCheckbox.Checked;
            mainForm.ApplyGraphOptionChanges(seriesDescriptor);
        }

        private void DiagramCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            seriesDescriptor.ShowInGraph = DiagramCheckbox.Checked;
            mainForm.ApplyGraphOptionChanges(seriesDescriptor);

        }

        private void YAxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means the primary axis and 1 the secondary, mirroring the constructor.
            seriesDescriptor.PrimaryYAxis = YAxisComboBox.SelectedIndex == 0;
            mainForm.ApplyGraphOptionChanges(seriesDescriptor);
        }


    }
}

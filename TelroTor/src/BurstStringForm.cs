using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace TelroTor
{
    /// <summary>
    /// Chooses the series that go into the device's burst string. A chosen series is enabled and
    /// used in the burst, the others are neither, so the next Start defines the burst string, reads
    /// and charts just the chosen ones.
    /// </summary>
    public partial class BurstStringForm : Form
    {
        private State state;
        private Device device;

        public BurstStringForm(State state, Device device)
        {
            this.state = state;
            this.device = device;
            InitializeComponent();
            Fill();
        }

        private void Fill()
        {
            foreach (var seriesDescriptor in device.SeriesDescriptors)
            {
                var chosen = seriesDescriptor.IsEnabled && seriesDescriptor.Burst.Use;
                SeriesCheckedListBox.Items.Add(ResourceEnumConverter.ConvertToString(seriesDescriptor.Name), chosen);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The device takes a new burst string only while it is not reading.
            device.StopReading();
            for (int i = 0; i < device.SeriesDescriptors.Count; i++)
            {
                var seriesDescriptor = device.SeriesDescriptors[i];
                var chosen = SeriesCheckedListBox.GetItemChecked(i);
                seriesDescriptor.IsEnabled = chosen;
                seriesDescriptor.Burst.Use = chosen;
            }
            device.NeedToUpdateEnabledSeriesDescriptors = true;
            device.DefineBurst();
            // The value boxes are laid out for the enabled series: lay them out anew.
            state.MainForm.FillCurrentValueBox();
            Close();
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

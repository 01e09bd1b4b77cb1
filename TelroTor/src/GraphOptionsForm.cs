/*
 * Shows one GraphOptionsControl per enabled series descriptor across the given devices, stacked
 * vertically, and grows the dialog to fit them. The constructor first snapshots each descriptor's
 * GraphOptions into a dictionary, so Cancel can copy those values back and ask the main form to
 * reapply them. OK only closes and leaves the options as they currently are.
 */
using MRG.Controls.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelroTor
{
    public partial class GraphOptionsForm : Form
    {
        private State state;
        private List<Device> devices;
        private MainForm mainForm;

        /// <summary>
        /// Snapshot of each descriptor's options as they were when the dialog opened, keyed by the
        /// descriptor itself.
        /// </summary>
        private Dictionary<SeriesDescriptor, GraphOptions>
                            initialSeriesDescriptors =
                            new Dictionary<SeriesDescriptor, GraphOptions>();

        public GraphOptionsForm(State state, List<Device> devices, MainForm mainForm)
        {
            this.state = state;
            this.mainForm = mainForm;
            this.devices = devices;
            
            // Must run before controls are added and Size is read in CreateGraphOptionControl.
            InitializeComponent();
            CopySeriesDescriptors(devices);
            CreateGraphOptionControl(mainForm);
        }

        private void CopySeriesDescriptors(List<Device> devices)
        {
            initialSeriesDescriptors =
                            new Dictionary<SeriesDescriptor, GraphOptions>();
            
            foreach (var device in devices)
            {
                foreach (var descriptor in device.EnabledSeriesDescriptors)
                {
                    var initialGraphOptions = new GraphOptions();
                    initialGraphOptions.Copy(descriptor.GraphOptions);
                    // Add throws if the same descriptor is enabled on two devices.
                    initialSeriesDescriptors.Add(descriptor, initialGraphOptions);
                }
            }
        }

        private void CreateGraphOptionControl(MainForm mainForm)
        {
            int yOffset = 0;

            foreach (var device in devices)
            {
                foreach (var descriptor in device.EnabledSeriesDescriptors)
                {
                    string seriesName = descriptor.GetStringName();
                    // With one device a series shows as "Temp"; with two, as "Dev1:Temp".
                    string displayName = devices.Count == 1 ? seriesName :
                            device.Name + ":" + seriesName;
                    var graphOptionsControl =
                            new GraphOptionsControl(displayName, descriptor, mainForm);
                    // Incremented before placement, so three series sit at y 50, 100 and 150 and
                    // the dialog grows to at least 300.
                    yOffset += 50;
                    graphOptionsControl.Location = new Point(0, yOffset);
                    this.Controls.Add(graphOptionsControl);
                }
            }
            if (this.Size.Height < (yOffset + 150))
            {
                // Increase the height of the dialog
                this.Height = yOffset + 150;
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Cancal_Button_Click(object sender, EventArgs e)
        {
            foreach (var device in devices)
            {
                foreach (var descriptor in device.EnabledSeriesDescriptors)
                {
                    // Expects the same enabled descriptors as at construction; one added since has
                    // no entry and the indexer throws.
                    var initialGraphOptions = initialSeriesDescriptors[descriptor];
                    descriptor.GraphOptions.Copy(initialGraphOptions);
                    mainForm.ApplyGraphOptionChanges(descriptor);
                }
            }
            Close();
        }
    }
}

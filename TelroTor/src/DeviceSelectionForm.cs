/*
 * Lets the user pick one device from a grid and makes it the only connected, selected device. When
 * the form is shown, devices are fetched on a background task and the grid is filled on the UI
 * thread through Invoke. Grid rows and the devices dictionary share one index, which the timer and
 * the select handler rely on. Selecting stops and drops the other connected devices, connects the
 * choice if needed and starts the main form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.String;

namespace TelroTor {
    public partial class DeviceSelectionForm : Form {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        State state;
        /// <summary>
        /// Keyed by grid row index and filled only by InitGrid, alongside the rows.
        /// </summary>
        Dictionary<int, Device> devices = new Dictionary<int, Device>();
        /// <summary>
        /// Form height with an empty grid, taken before the first fill so AdjustSize can add the
        /// row heights to it.
        /// </summary>
        int initialFormHeight;
        /// <summary>
        /// Set when Select is pressed without a single selected row; the button's OK result would
        /// close the form, so FormClosing reads this flag to cancel.
        /// </summary>
        bool doNotClose;

        public DeviceSelectionForm(State state) {
            this.state = state;

            InitializeComponent();
        }

        private void DeviceSelectionForm_Shown(object sender, EventArgs e) {
            LoadWaitThenShowDevices();
        }

        /// <summary>
        /// Loads the available devices in the background, then shows them.
        /// </summary>
        private void LoadWaitThenShowDevices() {
            List<Device> currentAvailableDevices = null;
            // GetDevices runs off the UI thread so the loading circle keeps turning; all control
            // access goes back through Invoke.
            var t = new Task(delegate {
                currentAvailableDevices = state.DeviceManager.GetDevices(true).Values.ToList();

                Action action = () => {
                    loadingCircle1.Active = false;
                    loadingCircle1.Visible = false;
                    initialFormHeight = this.Height;
                    InitDataView(currentAvailableDevices);
                };

                Invoke(action);
            });
            t.Start();
        }

        /// <summary>
        /// Adjusts the height of the form according to the device list size.
        /// </summary>
        private void AdjustSize() {
            int rowHeight = dataGridView1.Rows.Cast<DataGridViewRow>().Sum(r => r.Height);
            int height = dataGridView1.ColumnHeadersHeight + rowHeight;
            // Example: a base height of 200 and three rows of 22 pixels give a 266-pixel form and
            // a grid of header height plus 66.
            this.Height = initialFormHeight + rowHeight;
            dataGridView1.Height = height;
        }

        private void InitGrid(List<Device> devices) {
            int i = -1;
            // Rows and dictionary are cleared together so index and key restart at 0 in step; if a
            // device throws, the loop stops and the error is logged, keeping the rows already
            // added.
            dataGridView1.Rows.Clear();
            this.devices.Clear();

            try {
                foreach (var d in devices) {
                    i++;
                    var r = new DataGridViewRow();
                    r.CreateCells(dataGridView1);
                    r.Cells[NoColumn.Index].Value = i;
                    r.Cells[DeviceTypeColumn.Index].Value = d.DeviceInfo.DeviceType;
                    r.Cells[SerialColumn.Index].Value = d.DeviceInfo.SerialNumber;
                    r.Cells[ComportColumn.Index].Value = d.PortName;
                    r.Cells[BaudrateColumn.Index].Value = UsbManager.BaudRate;
                    if (d.GraphDataPosition > 0) {
                        // Shows the newest sample of the main series, found at position minus one;
                        // with no samples the cell stays empty.
                        r.Cells[TProcColumn.Index].Value = d.GraphData[d.MainSeriesDescriptor.Name][d.GraphDataPosition - 1].value.ToString();
                    }
                    dataGridView1.Rows.Add(r);
                    // Only a device with its row, so that the key stays the row index.
                    this.devices.Add(i, d);
                }
            }
            catch (Exception ex) {
                logger.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Inits the view for all devices.
        /// </summary>
        /// <param name="devices">The devices.</param>
        private void InitDataView(List<Device> devices) {
            InitGrid(devices);
            AdjustSize();
        }

        private void TProcTimer_Tick(object sender, EventArgs e) {
            // Looking up the row by dictionary key works only because InitGrid used each row index
            // as key.
            foreach (var entry in devices) {
                var d = entry.Value;
                if (d.GraphDataPosition > 0) {
                    dataGridView1.Rows[entry.Key].Cells[TProcColumn.Name].Value = d.GraphData[d.MainSeriesDescriptor.Name][d.GraphDataPosition - 1].value.ToString();
                }
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e) {
            RefreshDevices();
        }

        /// <summary>
        /// Reloads the available devices and selects the first one.
        /// </summary>
        private void RefreshDevices() {
            // Unlike the first load, this fetch runs on the UI thread, so the form waits for it.
            var devices = state.DeviceManager.GetDevices(true).Values.ToList();
            InitDataView(devices);
            if (devices.Count > 0) {
                dataGridView1.Rows[0].Selected = true;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void SelectButton_Click(object sender, EventArgs e) {
            // Exactly one row must be selected.
            if (dataGridView1.SelectedRows.Count != 1) {
                MessageBox.Show("Please select a device.");
                doNotClose = true;
                return;
            }
            doNotClose = false;

            Device selectedDevice = null;
            // With one selected row this runs once, and the row index is the dictionary key.
            foreach (DataGridViewRow r in dataGridView1.SelectedRows) {
                selectedDevice = devices[r.Index];
            }

            var devicesToDisconnect = new List<Device>();
            foreach (Device d in state.DeviceManager.ConnectedDevices) {
                if (selectedDevice != d) {
                    d.StopReading();
                    devicesToDisconnect.Add(d);
                }
            }
            // Remove intersection without working through changing list and an O(n^2) conversion from list to enumerable each time.
            state.DeviceManager.ConnectedDevices = state.DeviceManager.ConnectedDevices.Except(devicesToDisconnect).ToList();

            // Only a device not yet connected is added and handed to the main form.
            if (!state.DeviceManager.ConnectedDevices.Contains(selectedDevice)) {
                state.DeviceManager.AddConnectedDevice(selectedDevice);
                state.MainForm.ApplyNewDevice(selectedDevice);
            }

            if (state.DeviceManager.SelectedDevice != selectedDevice) {
                state.DeviceManager.SelectedDevice = selectedDevice;
            }
            state.MainForm.Start();

            Close();
        }

        private void DeviceSelectionForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The flag is cleared after each check, so a later close, such as Cancel, goes
            // through.
            e.Cancel = doNotClose;
            doNotClose = false;
        }
    }
}

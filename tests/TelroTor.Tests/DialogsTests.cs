/*
 * Opens the main window's menu dialogs as a user would, with a RatioDevice built on the simulated
 * sensor and selected before MainForm is created. The constructor wires State, DeviceManager and
 * MainForm together. Dispose disconnects and closes any windows a test left open. WhenShown is
 * registered before each menu click, because the click blocks inside the dialog's modal loop while
 * the timer answers it. After a dialog changes measuring, fresh TRatio values show the device
 * still delivers data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Diagram;
using Xunit;
using static TelroTor.Tests.Dialogs;

namespace TelroTor.Tests
{
    /// <summary>
    /// The dialogs of the main window's menus, opened as the user opens them, with the simulated
    /// sensor connected (TRatio near 1000 °C).
    /// </summary>
    public class DialogsTests : IClassFixture<SensorFixture>, System.IDisposable
    {
        private readonly State state;
        private readonly Device device;
        private readonly MainForm form;

        public DialogsTests(SensorFixture fixture)
        {
            state = TestState.New();
            // Loads stored preferences before the test adjusts them.
            state.Restore();
            state.Preferences.Debug = true;
            state.Preferences.DeviceOptionsList.Add(new DeviceOptions());
            // as DeviceManager.GetDevices builds a found sensor, then connects and selects it
            var usb = new UsbManager(fixture.Sensor.PortName);
            usb.Open();
            var info = new DeviceInfo();
            info.Load(usb);
            // Built from the options entry that was just added, so the device and preferences
            // share one DeviceOptions.
            device = new RatioDevice(usb, info, state, state.Preferences.DeviceOptionsList[0]);
            state.DeviceManager.AddConnectedDevice(device);
            state.DeviceManager.SelectedDevice = device;
            form = new MainForm(state);
            // Set before Show, so code run while the window opens can reach the form through
            // State.
            state.MainForm = form;
            form.Show();
        }

        public void Dispose()
        {
            // Disconnecting first stops measuring before the windows go.
            state.DeviceManager.Disconnect();
            // Non-modal windows opened by menu items stay open after a test, so they are closed
            // here by type.
            foreach (var window in Application.OpenForms.OfType<Form>().Where(f => f is LogUsbCommandsForm || f is IOCurveSelectionForm || f is DFU_Example.MainForm).ToList())
            {
                window.Close();
            }
            form.Close();
        }

        private T Field<T>(string name)
        {
            // Menu items and controls are private designer fields, read by name.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Click(string menuItem)
        {
            Field<ToolStripMenuItem>(menuItem).PerformClick();
        }

        private double[] NewTRatioValues()
        {
            int from = device.GraphDataPosition;
            WaitUntil(() => device.GraphDataPosition > from + 50);
            // The 50 points measured after the call, so the values come from after any change just
            // made.
            return device.GraphData[GraphName.TRatio].Skip(from).Take(50).Select(p => p.value).ToArray();
        }

        [Fact]
        public void UsbLogListsTheCommandsAndAnswersWhileMeasuringUpToTheLatestThousand()
        {
            // Start begins measuring, so the log fills with poll exchanges.
            form.Start();
            Click("logUsbCommandsToolStripMenuItem");
            var log = Application.OpenForms.OfType<LogUsbCommandsForm>().Single();
            var list = Find<ListBox>(log, "CommandListBox");
            WaitUntil(() => list.Items.Count >= 1000);
            // the poll, answered with a 2-byte header and 2 bytes per series
            int answerLength = 2 + 2 * device.EnabledSeriesDescriptors.Count;
            // For example, 2 enabled series give a 6-byte answer: five "XX-" groups and a final
            // "XX".
            Assert.Matches("^53  ->  ([0-9A-F]{2}-){" + (answerLength - 1) + "}[0-9A-F]{2}$", (string)list.Items[999]);
            Application.DoEvents();
            // After more message handling the count is still 1000, so older entries are dropped.
            Assert.Equal(1000, list.Items.Count);

            // Closed, the log opens anew.
            log.Close();
            Click("logUsbCommandsToolStripMenuItem");
            // A new instance proves the closed log was not reused.
            Assert.NotSame(log, Application.OpenForms.OfType<LogUsbCommandsForm>().Single());
        }

        [Fact]
        public void MeasurementSettingsSetTheChartAndBelowOneMillisecondStreamInBurstMode()
        {
            form.Start();
            // Registered before the click, because the click blocks until the modal dialog closes.
            WhenShown<MeasurementForm>(dialog =>
            {
                Find<NumericUpDown>(dialog, "ResolutionNumericUpDown").Value = 0.01m;
                Find<Button>(dialog, "CancelDialogButton").PerformClick();
            });
            Click("settingsToolStripMenuItem2");
            // Cancel leaves the resolution at its previous 0.1.
            Assert.Equal(0.1, state.Preferences.DiagramResolution);

            WhenShown<MeasurementForm>(dialog =>
            {
                // 0.0005 s is below one millisecond, which switches the device to burst mode.
                Find<NumericUpDown>(dialog, "ResolutionNumericUpDown").Value = 0.0005m;
                Find<NumericUpDown>(dialog, "MaxDataPointsNumericUpDown").Value = 20000;
                Find<Button>(dialog, "OkButton").PerformClick();
            });
            Click("settingsToolStripMenuItem2");
            var chart = Field<DiagramControl>("diagramControl1");
            Assert.Equal(0.0005, chart.XResolution);
            Assert.Equal(20000, chart.MaxData);
            Assert.Equal(CommunicationMode.Burst, device.CommunicationMode);
            Assert.All(NewTRatioValues(), v => Assert.InRange(v, 940, 1060));
            // The chart keeps receiving points at the new resolution.
            WaitUntil(() => chart.UsedData > 0);
        }

        [Theory]
        [InlineData(CommunicationMode.Standard)]
        [InlineData(CommunicationMode.Burst)]
        public void BurstStringDialogLeavesJustTheChosenSeriesMeasured(CommunicationMode mode)
        {
            state.DeviceManager.SetCommunicationMode(mode);
            form.Start();
            var chosen = new[] { GraphName.TRatio, GraphName.Attenuation };
            WhenShown<BurstStringForm>(dialog =>
            {
                var series = Find<CheckedListBox>(dialog, "SeriesCheckedListBox");
                for (int i = 0; i < series.Items.Count; i++)
                {
                    // Checkbox i stands for SeriesDescriptors[i], so the check follows the
                    // descriptor order.
                    series.SetItemChecked(i, chosen.Contains(device.SeriesDescriptors[i].Name));
                }
                Find<Button>(dialog, "OkButton").PerformClick();
            });
            Click("burstModeToolStripMenuItem");

            // The array comparison is order-sensitive, so TRatio must come before Attenuation
            // among the descriptors.
            Assert.Equal(chosen, device.EnabledSeriesDescriptors.Select(s => s.Name).ToArray());
            Assert.Equal(2, Field<DiagramControl>("diagramControl1").GraphCount);
            // The chart and the current-value panel are rebuilt for just the two series.
            Assert.Equal(2, Field<Panel>("CurrentValueRightPanel").Controls.Count);
            Assert.All(NewTRatioValues(), v => Assert.InRange(v, 940, 1060));
        }

        [Fact]
        public void FirmwareUpdateDownloadsTheChosenFileAndHandsItWithTheSensorsPortToTheFlasher()
        {
            string root = System.AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "start-ftp.sh")))
            {
                // TrimEnd removes any trailing slash, so GetDirectoryName steps up one directory
                // instead of only dropping the slash.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Port 0 lets the system choose a free port. The listener is stopped so the script can
            // bind that port.
            listener.Stop();
            App.Default.FirmwareServer = "ftp://127.0.0.1:" + port + "/";
            var server = Process.Start(new ProcessStartInfo("bash", root + "/stubs/start-ftp.sh " + port) { UseShellExecute = false, RedirectStandardError = true });
            const string file = "firmware-placeholder.bin";
            // Removes any download left in the working directory, so the byte comparison below
            // sees a new file.
            File.Delete(file);
            try
            {
                // Waits until the server accepts a connection before the menu tries to reach it.
                WaitUntil(() =>
                {
                    try
                    {
                        new TcpClient("127.0.0.1", port).Close();
                        return true;
                    }
                    catch (SocketException)
                    {
                        return false;
                    }
                });
                var listed = new string[0];
                var messages = new List<string>();
                WhenShown<MessageComboBox>(dialog =>
                {
                    var files = Find<ComboBox>(dialog, "ItemsComboBox");
                    listed = files.Items.Cast<string>().ToArray();
                    files.SelectedItem = file;
                    Find<Button>(dialog, "OkButton").PerformClick();
                });
                // Disposing the timer after the click returns limits message-box closing to the
                // update itself.
                using (CloseMessageBoxes(messages))
                {
                    Click("firmwareUpdateToolStripMenuItem");
                }

                // The stub server offers exactly one file.
                Assert.Equal(new[] { file }, listed);
                // No message box appeared.
                Assert.Empty(messages);
                Assert.Equal(File.ReadAllBytes(Path.Combine(root, "stubs", "ftp", file)), File.ReadAllBytes(file));
                var flasher = Application.OpenForms.OfType<DFU_Example.MainForm>().Single();
                // The flasher window shows the downloaded file and the port of the connected
                // sensor.
                Assert.Equal(new[] { "Firmware: " + file, "COM port: " + device.PortName }, flasher.Controls.OfType<Label>().Select(l => l.Text));
            }
            finally
            {
                // Kills the server even after a failure, and waits so it is gone before the file
                // is deleted.
                server.Kill();
                server.WaitForExit();
                File.Delete(file);
            }
        }

        [Fact]
        public void SlopeSelectionEditsTheTwoPointsOfALine()
        {
            Click("slopeSelectionToolStripMenuItem");
            var dialog = Application.OpenForms.OfType<IOCurveSelectionForm>().Single();
            var line = (Line)Find<PropertyGrid>(dialog, "LinePropertyGrid").SelectedObject;
            // what the grid does on expanding P2 and typing a temperature
            var p2 = TypeDescriptor.GetProperties(line)["P2"];
            Assert.True(p2.Converter.GetPropertiesSupported());
            var temperature = p2.Converter.GetProperties(line.P2)["Temperature"];
            // The converter parses "250" from text, as the grid would from typed input.
            temperature.SetValue(line.P2, temperature.Converter.ConvertFromInvariantString("250"));
            Assert.Equal(250, line.P2.Temperature);
        }
    }
}

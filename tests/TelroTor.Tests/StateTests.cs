/*
 * End-to-end tests that wire the program up the way Program does, against two simulated sensors
 * shared by every test in the class. xUnit builds a new StateTests for each test, so each test
 * gets a fresh State on default SavedOptions. The test opens a MainForm and dialogs, connects
 * devices through the DeviceManager, and reaches private designer fields by reflection to click
 * menus and read labels. Timers, status updates and cross-thread callbacks only run while this
 * thread pumps messages, so every wait goes through Pump. Dispose disconnects the devices and
 * disposes the forms the test opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Diagram;
using TelroTor.Properties;
using Xunit;

namespace TelroTor.Tests
{
    /// <summary>
    /// A device scan asks every serial port, so these tests run alone, after the others.
    /// </summary>
    [CollectionDefinition("Port scan", DisableParallelization = true)]
    public class PortScanCollection
    {
    }

    /// <summary>
    /// Starts the two sensors once for the whole class, with serial numbers 1001 and 2002. First is
    /// built before Second on purpose: Sensor takes the first /dev/ttyUSB number from 10 upward
    /// that does not exist yet, so the two must start one after the other to get different ports.
    /// </summary>
    public sealed class TwoSensorsFixture : IDisposable
    {
        public Sensor First { get; private set; }
        public Sensor Second { get; private set; }

        public TwoSensorsFixture()
        {
            First = new Sensor(1001);
            Second = new Sensor(2002);
        }

        public void Dispose()
        {
            // Sensor.Dispose sends SIGTERM and waits, so each port link is gone before the next
            // fixture scans.
            First.Dispose();
            Second.Dispose();
        }
    }

    /// <summary>
    /// The jobs of the program as Program joins its parts: saved options, State, MainForm shown,
    /// devices found by the DeviceManager on the simulated sensors; menu items clicked as a user does.
    /// </summary>
    [Collection("Port scan")]
    public class StateTests : IClassFixture<TwoSensorsFixture>, IDisposable
    {
        private readonly TwoSensorsFixture sensors;
        private readonly State state;
        /// <summary>
        /// Every form a test creates is added here, so Dispose can close it even when an assertion
        /// fails midway.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// Giving Settings a new SavedOptions before State is built means no preference or device
        /// option left over from an earlier test carries over.
        /// </summary>
        public StateTests(TwoSensorsFixture sensors)
        {
            this.sensors = sensors;
            Settings.Default.Options = new SavedOptions();
            state = new State();
        }

        /// <summary>
        /// Disconnecting first stops polling before the forms go away. Floating temperature windows
        /// are opened by MainForm itself rather than by the test, so they are looked up in
        /// OpenForms. ToList takes a copy, because disposing a form removes it from OpenForms.
        /// </summary>
        public void Dispose()
        {
            state.DeviceManager.Disconnect();
            foreach (var form in forms.Concat(Application.OpenForms.OfType<FloatingTemperatureForm>().ToList()))
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// state.MainForm is set before Show, so code that reaches the window through the state
        /// during startup finds it. Show returns before the window is visible, so the helper pumps
        /// until it is.
        /// </summary>
        private MainForm ShowMainForm()
        {
            var form = new MainForm(state);
            state.MainForm = form;
            forms.Add(form);
            form.Show();
            Pump(() => form.Visible);
            return form;
        }

        /// <summary>
        /// Runs the message loop until the condition holds, sleeping 10 ms between rounds. After 20
        /// s the assertion fails, and its message lists each open form and whether it is visible,
        /// which shows a dialog that is blocking the run.
        /// </summary>
        private static void Pump(Func<bool> until)
        {
            var waited = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(waited.Elapsed.TotalSeconds < 20, "timed out; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Visible)));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps for a fixed time rather than waiting on a condition. For example, PumpFor(300)
        /// keeps timers running for 300 ms, so a test can check that nothing changed in that time.
        /// </summary>
        private static void PumpFor(int milliseconds)
        {
            var waited = Stopwatch.StartNew();
            Pump(() => waited.ElapsedMilliseconds > milliseconds);
        }

        /// <summary>
        /// The name must match a private instance field exactly. A wrong name gives a null
        /// FieldInfo and a NullReferenceException, not a failed assertion.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Opens the menu (so it sets its checks and items as it does for the user) and clicks the item.
        /// </summary>
        private static void Click(MainForm form, string menu, string item)
        {
            var dropDown = Field<ToolStripMenuItem>(form, menu);
            dropDown.ShowDropDown();
            Field<ToolStripItem>(form, item).PerformClick();
            dropDown.HideDropDown();
            // Lets any messages posted by the click run before the caller makes its assertions.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs a new scan every time and looks the sensor up by its port name; this throws if the
        /// scan did not find that port.
        /// </summary>
        private Device Find(Sensor sensor)
        {
            return state.DeviceManager.GetDevices(true)[sensor.PortName];
        }

        /// <summary>
        /// Does the same steps a Select in the selection dialog would take, without the dialog. If
        /// no main window has been shown yet, ApplyNewDevice is skipped.
        /// </summary>
        private Device Connect(Sensor sensor)
        {
            var device = Find(sensor);
            state.DeviceManager.AddConnectedDevice(device);
            state.DeviceManager.SelectedDevice = device;
            state.MainForm?.ApplyNewDevice(device);
            return device;
        }

        /// <summary>
        /// Finds the value box named after the series' FullName anywhere in the form; there must be
        /// exactly one. It returns the text of the box's first child, which the tests check for a
        /// °C or °F ending.
        /// </summary>
        private static string ValueText(MainForm form, SeriesDescriptor series)
        {
            return form.Controls.Find(series.FullName, true).Single().Controls[0].Text;
        }

        /// <summary>
        /// The grid is filled by a scan, so the helper first waits until at least two rows are
        /// there. Clearing the selection first leaves only the wanted row selected when Select is
        /// clicked.
        /// </summary>
        private void Select(DeviceSelectionForm dialog, Sensor sensor)
        {
            var grid = (DataGridView)dialog.Controls.Find("dataGridView1", true).Single();
            Pump(() => grid.Rows.Count >= 2);
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ComportColumn"].Value == sensor.PortName).Selected = true;
            ((Button)dialog.Controls.Find("SelectButton", true).Single()).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The first part checks the scan: each port reports its sensor's serial number, and the
        /// first sensor is built as a RatioDevice. Then two selections are made in a row. The
        /// second must leave only the second device connected, stop the first from reading, and
        /// show a Celsius value for the new device.
        /// </summary>
        [Fact]
        public void ScanFindsEachSensorAndSelectConnectsOneInPlaceOfTheOther()
        {
            var form = ShowMainForm();
            var found = state.DeviceManager.GetDevices(true);
            Assert.Equal((uint)1001, found[sensors.First.PortName].DeviceInfo.SerialNumber);
            Assert.Equal((uint)2002, found[sensors.Second.PortName].DeviceInfo.SerialNumber);
            Assert.IsType<RatioDevice>(found[sensors.First.PortName]);

            var dialog = new DeviceSelectionForm(state);
            forms.Add(dialog);
            dialog.Show();
            Select(dialog, sensors.First);
            var first = state.DeviceManager.SelectedDevice;
            Assert.Equal(new[] { first }, state.DeviceManager.ConnectedDevices);
            // Waits until the first device has delivered data, so the scan below runs while it is
            // open and reading.
            Pump(() => first.GraphDataPosition > 0);
            // A connected device is the one a new scan gives for its port.
            Assert.Same(first, Find(sensors.First));

            dialog = new DeviceSelectionForm(state);
            forms.Add(dialog);
            dialog.Show();
            Select(dialog, sensors.Second);
            var second = state.DeviceManager.SelectedDevice;
            // The new selection must really be the second port and not the device kept from
            // before.
            Assert.Equal(sensors.Second.PortName, second.PortName);
            Assert.Equal(new[] { second }, state.DeviceManager.ConnectedDevices);
            Assert.False(first.IsReading);
            Pump(() => ValueText(form, second.MainSeriesDescriptor).EndsWith("°C"));
        }

        [Fact]
        public void StartShowsLiveValuesPauseFreezesTheChartOnlyStopEndsPolling()
        {
            // No main window exists yet, so the form is created with this device already connected
            // and selected.
            var device = Connect(sensors.First);
            var form = ShowMainForm();
            var graphTimer = Field<System.Windows.Forms.Timer>(form, "GraphRefreshTimer");

            Field<ToolStripButton>(form, "StartButton").PerformClick();
            // More than ten points on the chart plus a shown value prove that the live data
            // reaches both the chart and the value box.
            Pump(() => device.GraphDataPosition > 10 && ValueText(form, device.MainSeriesDescriptor).EndsWith("°C"));
            Assert.True(device.IsReading);
            // The status label is updated asynchronously, so the test pumps until the label
            // matches rather than reading it once.
            Pump(() => Field<ToolStripStatusLabel>(form, "DeviceToolStripStatusLabel").Text == "CTRatio #1001: Measuring");
            Assert.Equal(sensors.First.PortName + ":" + Strings.Open, Field<ToolStripStatusLabel>(form, "ComportToolStripStatusLabel").Text);
            Assert.True(Field<DiagramControl>(form, "diagramControl1").GraphCount > 0);
            // the values on top, in a window narrower than their boxes, go on showing
            Click(form, "viewToolStripMenuItem", "temperatureDisplayTopToolStripMenuItem");
            // 300 pixels is narrower than the value boxes. Their text must still update.
            form.Width = 300;
            Pump(() => ValueText(form, device.MainSeriesDescriptor).EndsWith("°C"));

            // Pause stops only the chart refresh timer: the next line checks that it is off, and
            // the pump after it checks that the device goes on collecting points.
            Click(form, "measurementToolStripMenuItem1", "pauseToolStripMenuItem");
            Assert.False(graphTimer.Enabled);
            int paused = device.GraphDataPosition;
            Pump(() => device.GraphDataPosition > paused);

            // Stop ends the reading itself, so no point may be added during the 300 ms that
            // follow.
            Click(form, "measurementToolStripMenuItem1", "stopToolStripMenuItem");
            Assert.False(device.IsReading);
            int stopped = device.GraphDataPosition;
            PumpFor(300);
            Assert.Equal(stopped, device.GraphDataPosition);
        }

        /// <summary>
        /// The first part checks the Disconnect menu item: nothing stays connected or selected, and
        /// the device is closed and no longer reading. The second part starts a third sensor,
        /// serial 3003, only for this test.
        /// </summary>
        [Fact]
        public void DisconnectClosesTheDeviceAndASensorGoingAwayIsReported()
        {
            var device = Connect(sensors.First);
            var form = ShowMainForm();
            form.Start();
            Pump(() => device.GraphDataPosition > 0);

            Click(form, "devicesToolStripMenuItem", "disconnectToolStripMenuItem");
            Assert.Empty(state.DeviceManager.ConnectedDevices);
            Assert.False(state.DeviceManager.HasDeviceSelected);
            Assert.False(device.IsOpen);
            Assert.False(device.IsReading);

            using (var leaving = new Sensor(3003))
            {
                var goingAway = Connect(leaving);
                form.Start();
                Pump(() => goingAway.GraphDataPosition > 0);
                var messages = new List<string>();
                using (Dialogs.CloseMessageBoxes(messages))
                {
                    // Stopping this sensor removes its port while the device is reading; the
                    // program must report it in a message box, and the test pumps until the box
                    // has been recorded in messages.
                    leaving.Dispose();
                    Pump(() => messages.Count > 0);
                }
                Assert.Contains(Strings.Error_Device_Got_Disconnected, messages.Single());
                Assert.Empty(state.DeviceManager.ConnectedDevices);
                Assert.False(state.DeviceManager.HasDeviceSelected);
                Assert.False(goingAway.IsReading);
            }
        }

        /// <summary>
        /// Each click toggles one view choice away from its default. The choices are checked in
        /// state.Preferences.UI and then again on a second MainForm built from the same state,
        /// which shows that a new window applies what was chosen before.
        /// </summary>
        [Fact]
        public void ViewChoicesAreSavedAndRestoredAtTheNextStart()
        {
            var form = ShowMainForm();
            Click(form, "viewToolStripMenuItem", "statusBarToolStripMenuItem");
            Click(form, "viewToolStripMenuItem", "toolBarCaptionToolStripMenuItem");
            Click(form, "viewToolStripMenuItem", "alwaysOnTopToolStripMenuItem");
            Click(form, "viewToolStripMenuItem", "titleBarToolStripMenuItem");
            Click(form, "viewToolStripMenuItem", "temperatureDisplayTopToolStripMenuItem");
            Click(form, "viewToolStripMenuItem", "diagramToolStripMenuItem1");
            // The diagram's panel goes, the values' panel stays.
            Assert.True(Field<SplitContainer>(form, "diagramSplitContainer").Panel1Collapsed);
            var ui = state.Preferences.UI;
            Assert.False(ui.ShowStatusBar || ui.ShowToolBarCaptions || ui.ShowTitle || ui.ShowDiagram);
            Assert.True(ui.AlwaysOnTop);
            Assert.Equal(ShowDisplay.OnTop, ui.ShowDisplay);
            form.Close();

            var next = ShowMainForm();
            Assert.False(Field<StatusStrip>(next, "statusStrip1").Visible);
            Assert.Equal(ToolStripItemDisplayStyle.Image, Field<ToolStripButton>(next, "StartButton").DisplayStyle);
            Assert.True(next.TopMost);
            Assert.Equal(FormBorderStyle.None, next.FormBorderStyle);
            Assert.True(Field<SplitContainer>(next, "diagramSplitContainer").Panel1Collapsed);

            // A single click on Show All Bars must bring back the status bar, captions, title,
            // menu and toolbar.
            Click(next, "viewToolStripMenuItem", "showAllBarsToolStripMenuItem");
            Assert.True(ui.ShowStatusBar && ui.ShowToolBarCaptions && ui.ShowTitle && ui.ShowMenu && ui.ShowToolBar);
        }

        /// <summary>
        /// Changing a row in the graph options dialog must change the chart at once. Cancel must
        /// put back the former line width of 1 and the primary Y axis.
        /// </summary>
        [Fact]
        public void GraphOptionsApplyToTheChartCancelRestoresAndAnOpenFloatingWindowReopens()
        {
            var device = Connect(sensors.First);
            var form = ShowMainForm();
            form.Start();
            var series = device.MainSeriesDescriptor;
            var chart = Field<DiagramControl>(form, "diagramControl1");

            var dialog = new GraphOptionsForm(state, state.DeviceManager.ConnectedDevices, form);
            forms.Add(dialog);
            dialog.Show();
            var row = dialog.Controls.OfType<GraphOptionsControl>().First();
            ((NumericUpDown)row.Controls["LineWidthNumericUpDown"]).Value = 4;
            ((ComboBox)row.Controls["YAxisComboBox"]).SelectedIndex = 1;
            Assert.Equal(4, chart.GraphProps[series.GraphID].PenWidth);
            Assert.False(chart.GraphProps[series.GraphID].PrimaryYAxis);
            ((Button)dialog.Controls["Cancal_Button"]).PerformClick();
            Assert.Equal(1, series.LineWidth);
            Assert.Equal(1, chart.GraphProps[series.GraphID].PenWidth);
            Assert.True(chart.GraphProps[series.GraphID].PrimaryYAxis);

            var view = Field<ToolStripMenuItem>(form, "viewToolStripMenuItem");
            view.ShowDropDown();
            // The external display submenu names its items with the series' string name. Clicking
            // one opens a floating window and marks that series' window as active on the device.
            Field<ToolStripMenuItem>(form, "externalDisplayToolStripMenuItem").DropDownItems[series.GetStringName()].PerformClick();
            view.HideDropDown();
            form.FillCurrentValueBox();
            var floating = Application.OpenForms.OfType<FloatingTemperatureForm>().ToList();
            Assert.Single(floating);
            Pump(() => floating[0].Visible);
            Assert.True(device.TemperatureWindowInformations[series.Name].Active);

            // The next start: a new state on the same saved options, the device connected again.
            form.Close();
            floating[0].Dispose();
            // The test closes the form and disposes the floating window, then disconnects, so the
            // next part is like a fresh start; only Settings keeps the choices made so far.
            state.DeviceManager.Disconnect();
            var next = new State();
            next.MainForm = new MainForm(next);
            forms.Add(next.MainForm);
            next.MainForm.Show();
            var again = next.DeviceManager.GetDevices(true)[sensors.First.PortName];
            next.DeviceManager.AddConnectedDevice(again);
            next.MainForm.ApplyNewDevice(again);
            // Reconnecting must open exactly one new floating window for the series that was
            // active, not one for each saved entry.
            Assert.Single(Application.OpenForms.OfType<FloatingTemperatureForm>().Where(f => !f.IsDisposed));
            next.DeviceManager.Disconnect();
        }

        /// <summary>
        /// Ticking each box in the options dialog must change state.Preferences at once, as the
        /// assertion that follows shows, and the shown value must switch to Fahrenheit.
        /// </summary>
        [Fact]
        public void OptionsSwitchTheDeviceToFahrenheitAndDefaultSettingsComeBack()
        {
            var device = Connect(sensors.First);
            var form = ShowMainForm();
            form.Start();
            Pump(() => ValueText(form, device.MainSeriesDescriptor).EndsWith("°C"));

            var options = new GeneralOptionsForm(state);
            forms.Add(options);
            ((CheckBox)options.Controls["FahrenheitCheckBox"]).Checked = true;
            ((CheckBox)options.Controls["AutoStartCheckBox"]).Checked = true;
            ((CheckBox)options.Controls["autoApplyCheckBox"]).Checked = true;
            Assert.True(state.Preferences.Fahrenheit && state.Preferences.AutoStart && state.Preferences.AutoApply);
            Pump(() => ValueText(form, device.MainSeriesDescriptor).EndsWith("°F"));

            // Auto start: the next main window, shown with no device, starts: the selection dialog
            // opens and its Select starts the measurement.
            form.Close();
            state.DeviceManager.Disconnect();
            // With AutoStart on, showing the next main window opens the selection dialog while
            // ShowMainForm is still pumping. A WinForms timer ticks inside that pump, finds the
            // dialog, and picks the sensor. It stops itself first, so the sensor is selected only
            // once.
            var selection = new System.Windows.Forms.Timer { Interval = 50 };
            selection.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<DeviceSelectionForm>().FirstOrDefault();
                if (dialog != null)
                {
                    selection.Stop();
                    Select(dialog, sensors.First);
                }
            };
            selection.Start();
            var next = ShowMainForm();
            Pump(() => state.DeviceManager.HasDevicesConnected && state.DeviceManager.SelectedDevice.IsReading);
            selection.Dispose();

            // Default settings must give back the Preferences object held in Settings, with every
            // option switched off above reset to its default. Setting the device back to Celsius
            // keeps the shared sensor as the other tests expect it.
            Click(next, "preferencesToolStripMenuItem", "setDefaultSoftwareSettingsToolStripMenuItem");
            Assert.Same(Settings.Default.Options.Preferences, state.Preferences);
            Assert.False(state.Preferences.Fahrenheit || state.Preferences.AutoStart || state.Preferences.AutoApply);
            Assert.True(state.Preferences.UI.ShowStatusBar);
            state.DeviceManager.SetFahrenheit(false);
        }

        [Fact]
        public void TheSeriesTableGivesTheSeriesAndSavedGraphOptionsAreKept()
        {
            var usb = new UsbManager(sensors.First.PortName);
            var info = new DeviceInfo();
            state.Preferences.DeviceOptionsList.Add(new DeviceOptions());
            // The count of rows is the number of non-empty lines in the ratio table after its
            // first line.
            var rows = Resources.ratio.Split('\n').Skip(1).Count(line => line.Trim().Length > 0);

            // A device built from empty options gets one series for each table row. The bursts are
            // numbered from 0 in table order, and each graph is named after its series.
            var fresh = new Device(usb, info, state, new DeviceOptions());
            Assert.Equal(rows, fresh.SeriesDescriptors.Count);
            Assert.Equal(Enumerable.Range(0, rows), fresh.SeriesDescriptors.Select(s => s.Burst.ID));
            Assert.Equal(fresh.SeriesDescriptors.Select(s => s.Name), fresh.SeriesDescriptors.Select(s => s.GraphOptions.GraphName));
            // The defaults become the saved options.
            var saved = state.Preferences.DeviceOptionsList[0];
            Assert.Equal(rows, saved.MeasurementDescriptors.Count);

            // Marking the first series' window active in the saved options must carry over to a
            // device built from those options.
            saved.MeasurementDescriptors[0].TemperatureWindowInformation.Active = true;
            var again = new Device(usb, info, state, saved);
            Assert.Equal(saved.MeasurementDescriptors.Select(m => m.GraphOptions), again.SeriesDescriptors.Select(s => s.GraphOptions));
            Assert.True(again.TemperatureWindowInformations[again.SeriesDescriptors[0].Name].Active);
        }

        /// <summary>
        /// Round-trips SavedOptions through XmlSerializer, as the settings store does. The
        /// Assert.Single calls check that reading the options back adds no device or measurement
        /// entry beside the one that was saved.
        /// </summary>
        [Fact]
        public void PreferencesSurviveASaveAndReloadWithoutGrowingTheDeviceOptions()
        {
            var options = Settings.Default.Options;
            options.Preferences.UI.ShowDisplay = ShowDisplay.OnTop;
            options.Preferences.Fahrenheit = true;
            var graph = new GraphOptions { Color = System.Drawing.Color.Teal, LineWidth = 2, GraphName = GraphName.TWB };
            options.Preferences.DeviceOptionsList.Add(new DeviceOptions());
            options.Preferences.DeviceOptionsList[0].MeasurementDescriptors.Add(new MeasurementDescriptor(graph));

            var serializer = new XmlSerializer(typeof(SavedOptions));
            var text = new StringWriter();
            serializer.Serialize(text, options);
            var reloaded = (SavedOptions)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.Equal(ShowDisplay.OnTop, reloaded.Preferences.UI.ShowDisplay);
            Assert.True(reloaded.Preferences.Fahrenheit);
            var entry = Assert.Single(reloaded.Preferences.DeviceOptionsList);
            var kept = Assert.Single(entry.MeasurementDescriptors).GraphOptions;
            // The colours are compared as ARGB values, because Color equality also compares the
            // colour's name, and a colour read back from its numbers is not equal to Color.Teal.
            Assert.Equal(System.Drawing.Color.Teal.ToArgb(), kept.Color.ToArgb());
            Assert.Equal(2, kept.LineWidth);
            Assert.Equal(GraphName.TWB, kept.GraphName);
        }
    }
}

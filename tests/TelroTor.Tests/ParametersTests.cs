/*
 * Drives the Parameters, loop maintenance and information dialogs against a simulated sensor and
 * checks what reaches the sensor by reading its configuration back. For each test the constructor
 * opens the port, loads the device info and starts polling; Dispose resets the shared preferences,
 * stops polling and closes the port. Tests change controls directly, press buttons through Click,
 * and compare ReadBack results or the raw bytes sent and answered. ParametersEchoTests places a
 * socat pseudo-terminal pair with two relay threads between the program and the sensor, and flips
 * one bit of the answer to a chosen register write, so the dialog must report a failed write.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TelroTor.Properties;
using Xunit;
using static TelroTor.Tests.Dialogs;

namespace TelroTor.Tests
{
    /// <summary>
    /// The Parameters dialog jobs against the simulated sensor: the dialog is made as
    /// Device.OpenParameterForm makes it (shown without blocking), edited through its controls and
    /// buttons, and the sensor's configuration read back through DeviceConfiguration.load.
    /// </summary>
    // one at a time with the echo tests: both set the saved preferences and close message boxes
    [Collection("Parameters dialog")]
    public class ParametersTests : IClassFixture<SensorFixture>, IDisposable
    {
        private readonly UsbManager usb;
        private readonly State state;
        private readonly Device device;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh port and device,
        /// while the simulated sensor from SensorFixture is shared by the whole class.
        /// </summary>
        public ParametersTests(SensorFixture fixture)
        {
            state = TestState.New();
            if (state.Preferences.DeviceOptionsList.Count == 0)
            {
                // as DeviceManager does before the first device is built
                state.Preferences.DeviceOptionsList.Add(new DeviceOptions());
            }
            // These preferences are shared and saved, and some tests switch them on, so each test
            // starts from all three turned off.
            state.Preferences.AutoApply = false;
            state.Preferences.Cali = false;
            state.Preferences.Fahrenheit = false;
            usb = new UsbManager(fixture.Sensor.PortName);
            // The test stops here if the sensor's port cannot be opened, before any dialog work.
            Assert.True(usb.Open());
            var info = new DeviceInfo();
            info.Load(usb);
            device = new Device(usb, info, state, new DeviceOptions());
            // The program opens Parameters on a started device: polling defines the burst string
            // and goes on while the dialog is open.
            device.StartReading();
            // Polling fills in the burst string, so waiting for it means the device has read its
            // configuration before a dialog is made from it.
            WaitUntil(() => device.DeviceConfiguration.BurstString != null);
        }

        public void Dispose()
        {
            // the preferences are the saved ones that other tests see too
            state.Preferences.AutoApply = false;
            state.Preferences.Cali = false;
            state.Preferences.Fahrenheit = false;
            // Polling is stopped and confirmed finished before the port is closed, so no poll runs
            // against a closed port.
            device.StopReading();
            WaitUntil(() => !device.IsReading);
            usb.Close();
        }

        /// <summary>
        /// Checks the condition every 10 ms and fails the test with "timed out" once 10 seconds
        /// have passed without it becoming true.
        /// </summary>
        internal static void WaitUntil(Func<bool> condition)
        {
            var waited = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(waited.Elapsed.TotalSeconds < 10, "timed out");
                Thread.Sleep(10);
            }
        }

        private ParametersForm Open()
        {
            // Passes the device's own configuration object and its last opened page. Edits applied
            // through the dialog therefore update device.DeviceConfiguration, which later tests
            // compare against.
            var form = new ParametersForm(state, device.DeviceConfiguration, device.DeviceInfo, usb, device.LastParameterFormPageOpened, device);
            // Show, not ShowDialog, so the test keeps control. DoEvents lets queued window
            // messages run before the controls are read or changed.
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Click(Control parent, string name)
        {
            // Find (from Dialogs) returns the named control of type T inside parent. PerformClick
            // raises the button's Click event as a user click would.
            Find<Button>(parent, name).PerformClick();
        }

        private DeviceConfiguration ReadBack()
        {
            // A new object loaded straight from the sensor, independent of what the device or
            // dialog hold in memory.
            var configuration = new DeviceConfiguration();
            // The error callback rethrows, so a failed read makes the test fail instead of
            // returning defaults.
            configuration.load(usb, e => { throw e; });
            return configuration;
        }

        [Fact]
        public void DialogShowsTheSensorsConfigurationAndApplyWritesEveryTab()
        {
            // The values read before the dialog opens must match what the dialog shows at first.
            DeviceConfiguration before = ReadBack();
            ParametersForm form = Open();
            Assert.Equal(before.Emissivity, Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value);
            Assert.Equal(before.HoldThreshold, Find<NumericUpDown>(form, "HoldThresholdNumericUpDown").Value);

            Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value = 0.95m;
            Find<NumericUpDown>(form, "SlopeNumericUpDown").Value = 1.05m;
            Find<NumericUpDown>(form, "MaxAttenuationNumericUpDown").Value = 80m;
            Find<ComboBox>(form, "HoldModeCombobox").SelectedItem = HoldMode.Peak;
            Find<NumericUpDown>(form, "holdtimeNumericUpDown").Value = 5m;
            Find<ComboBox>(form, "AveragingModeComboBox").SelectedItem = AverageMode.Adaptive;
            Find<NumericUpDown>(form, "AveragingTimeNumericUpDown").Value = 0.5m;

            // The output and IO pin settings live in nested user controls, so their fields are
            // searched inside each of those controls rather than in the form.
            Control output1 = Find<Control>(form, "outputControl1");
            Find<ComboBox>(output1, "ModeComboBox").SelectedItem = OutputMode.Analog;
            Find<NumericUpDown>(output1, "TmaxNumericUpDown").Value = 1500m;
            Find<CheckBox>(output1, "FailSafeMinActiveCheckBox").Checked = true;
            Control output2 = Find<Control>(form, "outputControl2");
            Find<ComboBox>(output2, "ModeComboBox").SelectedItem = OutputMode.Alarm;
            Find<NumericUpDown>(output2, "ThresholdNumericUpDown").Value = 1200m;

            Control pin1 = Find<Control>(form, "ioPinControl1");
            Find<ComboBox>(pin1, "FunctionComboBox").SelectedItem = IOPinFunction.Alarm;
            Find<NumericUpDown>(pin1, "ThresholdNumericUpDown").Value = 900m;
            Control pin2 = Find<Control>(form, "ioPinControl2");
            Find<ComboBox>(pin2, "FunctionComboBox").SelectedItem = IOPinFunction.HoldLoHi;
            Find<NumericUpDown>(pin2, "InputThresholdNumericUpDown").Value = 2.5m;
            Control pin3 = Find<Control>(form, "ioPinControl3");
            Find<ComboBox>(pin3, "FunctionComboBox").SelectedItem = IOPinFunction.AnalogEmissivity;
            Find<NumericUpDown>(pin3, "AnalogValueHighNumericUpDown").Value = 0.9m;

            Find<ComboBox>(form, "VisualAlarmRangesSourceComboBox").SelectedItem = Source.TempRatio;
            Find<NumericUpDown>(form, "MaxRangeNumericUpDown1").Value = 850m;
            // Green and red checked together must come back as the flag combination LED.Green |
            // LED.Red in the first range entry for TempRatio.
            Find<CheckBox>(form, "greenCheckBox1").Checked = true;
            Find<CheckBox>(form, "redCheckBox1").Checked = true;

            Find<NumericUpDown>(form, "RatioFieldCalibrationOffsetNumericUpDown").Value = 1.5m;
            Find<NumericUpDown>(form, "TopFieldCalibrationGainNumericUpDown").Value = 1.25m;
            Find<NumericUpDown>(form, "MultiDropNumericUpDown").Value = 5m;
            Find<ComboBox>(form, "MainDisplaySourceComboBox").SelectedItem = Source.TempD1;
            // Without auto apply, nothing is written until Apply. Closing the form first would
            // leave the sensor unchanged.
            Click(form, "ApplyButton");
            form.Close();

            DeviceConfiguration after = ReadBack();
            Assert.Equal(0.95m, after.Emissivity);
            Assert.Equal(1.05m, after.Slope);
            Assert.Equal(80m, after.MaxAttenuation);
            Assert.Equal(HoldMode.Peak, after.HoldMode);
            Assert.Equal(5m, after.HoldTime);
            Assert.Equal(AverageMode.Adaptive, after.AveragingMode);
            Assert.Equal(0.5m, after.AveragingTime);
            Assert.Equal(OutputMode.Analog, after.Output1.Mode);
            Assert.Equal(1500m, after.Output1.Analog.Tmax);
            Assert.True(after.Output1.Analog.FailSafeMinActive);
            Assert.Equal(OutputMode.Alarm, after.Output2.Mode);
            Assert.Equal(1200m, after.Output2.Alarm.Threshold);
            Assert.Equal(IOPinFunction.Alarm, after.IOPins.IOPin1.Function);
            Assert.Equal(900m, after.IOPins.IOPin1.Alarm.Threshold);
            Assert.Equal(IOPinFunction.HoldLoHi, after.IOPins.IOPin2.Function);
            Assert.Equal(2.5m, after.IOPins.IOPin2.HoldLoHiThreshold);
            Assert.Equal(IOPinFunction.AnalogEmissivity, after.IOPins.IOPin3.Function);
            Assert.Equal(0.9m, after.IOPins.IOPin3.AnalogEmissivity1High);
            Assert.Equal(Source.TempRatio, after.VisualAlarm.Source);
            // The visual alarm keeps range entries per source; index 0 is the first range row, the
            // one edited through MaxRangeNumericUpDown1.
            Assert.Equal(850m, after.VisualAlarm.Entries[Source.TempRatio][0].MaxRange);
            Assert.Equal(LED.Green | LED.Red, after.VisualAlarm.Entries[Source.TempRatio][0].LED);
            Assert.Equal(1.5m, after.UserFieldCalibration.RatioOffset);
            Assert.Equal(1.25m, after.UserFieldCalibration.TopGain);
            Assert.Equal(5, after.MultiDropAddress);
            Assert.Equal(Source.TempD1, after.MainDisplaySource);
        }

        /// <summary>
        /// Answers the next file dialog as a user would: types the name into its file name box and
        /// presses its Save/Open button.
        /// </summary>
        private static void AnswerFileDialog(string fileName)
        {
            // A Windows Forms timer runs on the UI thread. The click that opens the file dialog
            // blocks in that dialog's modal message loop, which still delivers the timer's ticks,
            // so the timer must be started before the click.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Mono's file dialogs are forms of this type: file type box, then file name box
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog != null)
                {
                    // Stopped before answering, so the dialog is answered only once.
                    timer.Stop();
                    // Per the comment above, the second combo box is the file name box. The accept
                    // button then confirms as Save or Open.
                    dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = fileName;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Serializes a configuration to text in memory, in the same format as a saved .cfg file.
        /// </summary>
        private static string SavedText(DeviceConfiguration configuration, DeviceInfo info)
        {
            using (var stream = new MemoryStream())
            {
                // The writer is disposed before the buffer is read, which flushes everything
                // written into the stream.
                using (var writer = new StreamWriter(stream))
                {
                    DeviceConfigurationSerializer.SaveDeviceConfigurationToFile(writer, configuration, info);
                }
                // the save time is no part of the configuration
                return string.Join("\n", System.Text.Encoding.UTF8.GetString(stream.ToArray()).Split('\n').Where(line => !line.StartsWith("Date=")));
            }
        }

        [Fact]
        public void AutoApplyWritesAnEditWithoutApplyButton()
        {
            state.Preferences.AutoApply = true;
            ParametersForm form = Open();
            // With auto apply on, the Apply button is hidden.
            Assert.False(Find<Button>(form, "ApplyButton").Visible);
            // edits within half a second of the last apply are not applied again (mouse wheel)
            Thread.Sleep(600);
            Find<NumericUpDown>(form, "SlopeNumericUpDown").Value = 0.975m;
            // The first edit after the wait is read back at once, without waiting, so it is
            // written while the value change is handled.
            Assert.Equal(0.975m, ReadBack().Slope);
            // ... but once the half second is over
            Find<NumericUpDown>(form, "SlopeNumericUpDown").Value = 0.95m;
            // The second edit comes within half a second of the first apply, so it is written
            // later; the test waits until the device's configuration shows it.
            Dialogs.WaitUntil(() => device.DeviceConfiguration.Slope == 0.95m);

            // Picks whichever of TempD1 and TempD2 the sensor does not have now, so the selection
            // is a real change that must be written.
            Source source = ReadBack().MainDisplaySource == Source.TempD1 ? Source.TempD2 : Source.TempD1;
            Find<ComboBox>(form, "MainDisplaySourceComboBox").SelectedItem = source;
            Dialogs.WaitUntil(() => device.DeviceConfiguration.MainDisplaySource == source);
            form.Close();
            Assert.Equal(0.95m, ReadBack().Slope);
            Assert.Equal(source, ReadBack().MainDisplaySource);
        }

        [Fact]
        public void InFahrenheitTheSmartAveragingThresholdIsADifference()
        {
            state.Preferences.Fahrenheit = true;
            ParametersForm form = Open();
            // In Fahrenheit the dialog shows the stored Celsius threshold times 1.8, a temperature
            // difference, without the 32 degree offset.
            Assert.Equal(ReadBack().SmartAveragingThreshold * 1.8m, Find<NumericUpDown>(form, "SmartAveragingThresholdNumericUpDown").Value);
            Find<NumericUpDown>(form, "SmartAveragingThresholdNumericUpDown").Value = 9m;
            Click(form, "ApplyButton");
            form.Close();
            // 9 °F entered / 1.8 = 5 °C stored, which confirms the conversion back also leaves out
            // any offset.
            Assert.Equal(5m, ReadBack().SmartAveragingThreshold);
        }

        [Fact]
        public void ValueTheSensorDoesNotEchoGivesAMessageAndKeepsTheOldValue()
        {
            ParametersForm form = Open();
            // The gain is read from the sensor before the edit, as the value the failed write must
            // leave in place.
            decimal before = ReadBack().UserFieldCalibration.RatioGain;
            // 1.99999 is sent as FF FF, which the sensor takes for a read: it answers its stored gain
            Find<NumericUpDown>(form, "RatioFieldCalibrationGainNumericUpDown").Value = 1.99999m;
            var messages = new System.Collections.Generic.List<string>();
            // CloseMessageBoxes (from Dialogs) closes message boxes shown during the block and
            // collects their texts, so Apply does not stay blocked on an error box.
            using (CloseMessageBoxes(messages))
            {
                Click(form, "ApplyButton");
            }
            Assert.NotEmpty(messages);
            // After the failed write, the device's in-memory configuration keeps the old gain, not
            // the value typed in.
            Assert.Equal(before, device.DeviceConfiguration.UserFieldCalibration.RatioGain);
            form.Close();
            Assert.Equal(before, ReadBack().UserFieldCalibration.RatioGain);
        }

        [Fact]
        public void SaveWritesACfgFileAndLoadPutsItBackIntoDialogAndSensor()
        {
            // A unique temp path without an extension; the save is expected to add ".cfg".
            string file = Path.Combine(Path.GetTempPath(), "parameters-" + Guid.NewGuid().ToString("N"));
            ParametersForm form = Open();
            Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value = 0.9m;
            AnswerFileDialog(file);
            Click(form, "SaveConfigButton");
            Assert.True(File.Exists(file + ".cfg"));

            // The emissivity is changed and written after saving, so the load can only be proven
            // by returning to 0.9.
            Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value = 0.5m;
            Click(form, "ApplyButton");
            Assert.Equal(0.5m, ReadBack().Emissivity);
            // The open dialog is answered with the full file name, extension included.
            AnswerFileDialog(file + ".cfg");
            Click(form, "LoadConfigButton");
            // Loading updates the dialog's control, and, as the check after Close shows, the
            // sensor too.
            Assert.Equal(0.9m, Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value);
            form.Close();
            Assert.Equal(0.9m, ReadBack().Emissivity);
            File.Delete(file + ".cfg");
        }

        [Fact]
        public void ConfigurationSavedAndLoadedEqualsTheOneRead()
        {
            ParametersForm form = Open();
            Find<NumericUpDown>(form, "SlopeNumericUpDown").Value = 1.125m;
            Find<ComboBox>(Find<Control>(form, "ioPinControl1"), "FunctionComboBox").SelectedItem = IOPinFunction.ValidHigh;
            Find<NumericUpDown>(form, "MinRangeNumericUpdown3").Value = 950m;
            Click(form, "ApplyButton");
            form.Close();

            // The device's configuration after Apply is the reference: it is saved to text, loaded
            // from that text into a new object, and saved again for comparison.
            DeviceConfiguration read = device.DeviceConfiguration;
            var loaded = new DeviceConfiguration();
            using (var reader = new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(SavedText(read, device.DeviceInfo)))))
            {
                // load reports success by returning true.
                Assert.True(DeviceConfigurationSerializer.load(reader, loaded));
            }
            // Equal saved texts (dates removed) show that every field the format holds survives a
            // save and load.
            Assert.Equal(SavedText(read, device.DeviceInfo), SavedText(loaded, device.DeviceInfo));
            Assert.Equal(1.125m, loaded.Slope);
            // equal visual alarms, as keys of a set
            Assert.Contains(loaded.VisualAlarm, new System.Collections.Generic.HashSet<VisualAlarm> { read.VisualAlarm });
        }

        [Fact]
        public void FactoryDefaultResetsSensorAndDialog()
        {
            ParametersForm form = Open();
            Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value = 0.7m;
            Click(form, "ApplyButton");
            Assert.Equal(0.7m, ReadBack().Emissivity);

            Click(form, "FactoryDefaultButton");
            // Factory default resets the dialog's emissivity to 1 at once, and the sensor also
            // holds 1 after Close.
            Assert.Equal(1m, Find<NumericUpDown>(form, "EmissivityNumericUpDown").Value);
            form.Close();
            Assert.Equal(1m, ReadBack().Emissivity);
        }

        [Fact]
        public void DistributorCalibrationFromOnePointIsWrittenAndSetAsDefault()
        {
            state.Preferences.Cali = true;
            ParametersForm form = Open();
            // With the Cali preference on, the dialog offers "Set as default".
            Assert.True(Find<Button>(form, "SetAsDafaultButton").Visible);
            Find<ComboBox>(form, "fieldCalibrationModeComboBox").SelectedItem = FieldCalibrationMode.OnePoint;
            Find<NumericUpDown>(form, "p1SetNumericUpDown").Value = 1000m;
            Find<NumericUpDown>(form, "p1ActualRatioNumericUpDown").Value = 1010m;
            // The one-point offset is the set value minus the actual value: 1000 − 1010 = −10.
            Assert.Equal(-10m, Find<NumericUpDown>(form, "ratioOffsetDistiNumericUpDown").Value);
            // One of the chart's series plots the entered actual value, 1010, as its first point.
            Assert.Equal(1010, Find<System.Windows.Forms.DataVisualization.Charting.Chart>(form, "fieldCalibrationChart").Series[5].Points[0].YValue);

            Click(form, "SetAsDafaultButton");
            form.Close();
            Assert.Equal(-10m, ReadBack().DistiFieldCalibration.RatioOffset);
            // A raw command sent straight over the port, without DeviceConfiguration, checks the
            // sensor's four-byte answer after Set as default.
            Assert.Equal(new byte[] { 0x5E, 0x10, 0x00, 0x00 }, usb.WriteAndRead(new byte[] { 0x3C, 0xF0, 0x05, 0x00, 0x00, 0x7F, 0xFF, 0xFF, 0xFF }, 4));
        }

        [Fact]
        public void LoopMaintenanceSetsAndReleasesTheOutputCurrents()
        {
            // The handler may also run for writes from the polling thread, so a concurrent bag
            // collects the register bytes.
            var released = new System.Collections.Concurrent.ConcurrentBag<byte>();
            usb.OnWriteAndRead += (sender, e) =>
            {
                // Collects the register byte (Sent[1]) of every command 0x8F whose value is all
                // FF.
                if (e.Sent[0] == 0x8F && e.Sent[2] == 0xFF && e.Sent[3] == 0xFF)
                {
                    released.Add(e.Sent[1]);
                }
            };
            device.OpenLoopMaintenance();
            Form form = Application.OpenForms.OfType<LoopMaintenanceForm>().Single();
            Find<NumericUpDown>(form, "Output1NumericUpDown").Value = 12m;
            Find<NumericUpDown>(form, "Output2NumericUpDown").Value = 4m;
            Click(form, "ApplyButton");
            // the sensor answers a loop register's all-FF value with the current it holds
            Assert.Equal(new byte[] { 0, 120 }, usb.WriteAndRead(new byte[] { 0x8F, 0x00, 0xFF, 0xFF }, 2));
            Assert.Equal(new byte[] { 0, 40 }, usb.WriteAndRead(new byte[] { 0x8F, 0x01, 0xFF, 0xFF }, 2));
            // The closure captures the variable, so this new bag drops the two all-FF reads the
            // test itself just sent. Only commands sent from here on, by closing the form, are
            // counted.
            released = new System.Collections.Concurrent.ConcurrentBag<byte>();
            form.Close();
            // Closing the loop maintenance form must send the all-FF value to both loop registers,
            // 0 and 1.
            Assert.Equal(new byte[] { 0, 1 }, released.OrderBy(b => b).ToArray());
        }

        [Fact]
        public void InformationShowsSerialFirmwareModelAndRanges()
        {
            device.OpenInformationForm();
            Form form = Application.OpenForms.OfType<InformationForm>().Single();
            // Checks each field against the device's own info, and the serial number against the
            // one the fixture gave the simulated sensor.
            Assert.Equal(SensorFixture.SerialNumber.ToString(), Find<TextBox>(form, "SerialTextbox").Text);
            Assert.Equal(device.DeviceInfo.FirmwareRevision.ToString(), Find<TextBox>(form, "FirmwareTextbox").Text);
            Assert.Equal(device.DeviceInfo.ModelStrings[0], Find<TextBox>(form, "ModelString1Textbox").Text);
            // The range box shows the model's minimum and maximum temperature separated by " - ".
            Assert.Equal(device.DeviceInfo.ModelInfo.minTemp + " - " + device.DeviceInfo.ModelInfo.maxTemp, Find<TextBox>(form, "TemperatureRangeTextbox").Text);
            form.Close();
        }
    }

    /// <summary>
    /// A sensor whose echo of a written value has one byte wrong: the dialog must take that for a
    /// failed write. Its own sensor, as the bytes pass through the test on their way.
    /// </summary>
    [Collection("Parameters dialog")]
    public class ParametersEchoTests
    {
        private readonly State state;

        public ParametersEchoTests()
        {
            // No port is opened here; each test case builds its own sensor, proxy and device.
            state = TestState.New();
            if (state.Preferences.DeviceOptionsList.Count == 0)
            {
                state.Preferences.DeviceOptionsList.Add(new DeviceOptions());
            }
            state.Preferences.AutoApply = false;
            state.Preferences.Cali = false;
        }

        /// <summary>
        /// Passes the bytes between a new port and the simulated sensor, and changes the first
        /// byte of the sensor's answer to the command that starts with the given two bytes.
        /// </summary>
        private sealed class OneByteWrongEcho : IDisposable
        {
            /// <summary>
            /// The socat process that links the two pseudo-terminals; Dispose ends it.
            /// </summary>
            private readonly System.Diagnostics.Process socat;

            public string PortName { get; private set; }

            public OneByteWrongEcho(string sensorPort, byte command, byte sub)
            {
                // Uses the first /dev/ttyUSB name from 50 upward that does not exist yet, so the
                // program sees the proxy as an ordinary serial port. The other end of the pair
                // gets the same name plus "p".
                int n = 50;
                while (File.Exists("/dev/ttyUSB" + n))
                {
                    n++;
                }
                PortName = "/dev/ttyUSB" + n;
                string inner = PortName + "p";
                socat = System.Diagnostics.Process.Start("socat", string.Format("pty,rawer,link={0} pty,rawer,link={1}", PortName, inner));
                WaitUntil(() => File.Exists(PortName) && File.Exists(inner));
                // Separate read and write streams for each end, so each relay thread reads from
                // one end and writes to the other independently.
                var fromProgram = new FileStream(inner, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                var toProgram = new FileStream(inner, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                var fromSensor = new FileStream(sensorPort, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                var toSensor = new FileStream(sensorPort, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                int corrupt = 0;
                // Relays the program's bytes to the sensor, keeping the last four bytes in a
                // sliding window.
                new Thread(() =>
                {
                    var last = new byte[4];
                    int b;
                    while ((b = ReadByte(fromProgram)) >= 0)
                    {
                        Array.Copy(last, 1, last, 0, 3);
                        last[3] = (byte)b;
                        // a write of this register: the value is not the all-FF read
                        if (last[0] == command && last[1] == sub && !(last[2] == 0xFF && last[3] == 0xFF))
                        {
                            // Marks that the next byte coming back from the sensor must be
                            // changed.
                            corrupt = 1;
                        }
                        toSensor.WriteByte((byte)b);
                        toSensor.Flush();
                    }
                }) { IsBackground = true }.Start();
                // Relays the sensor's answers to the program. Interlocked.Exchange reads and
                // clears the mark in one step, so exactly one byte, the first of the answer, has
                // its lowest bit flipped.
                new Thread(() =>
                {
                    int b;
                    while ((b = ReadByte(fromSensor)) >= 0)
                    {
                        if (Interlocked.Exchange(ref corrupt, 0) == 1)
                        {
                            b ^= 0x01;
                        }
                        toProgram.WriteByte((byte)b);
                        toProgram.Flush();
                    }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// An IOException, such as when a pseudo-terminal goes away, counts as end of stream,
            /// so the relay loops end instead of throwing on a background thread.
            /// </summary>
            private static int ReadByte(Stream stream)
            {
                try
                {
                    return stream.ReadByte();
                }
                catch (IOException)
                {
                    return -1;
                }
            }

            public void Dispose()
            {
                socat.Kill();
                socat.WaitForExit();
                // a killed socat leaves its links behind
                File.Delete(PortName);
                File.Delete(PortName + "p");
            }
        }

        [Theory]
        [InlineData(0x6F, 0x00)]
        [InlineData(0x12, 0x00)]
        [InlineData(0x12, 0x01)]
        public void EchoWithOneByteWrongGivesAMessage(byte command, byte sub)
        {
            // A separate sensor with the same serial number, so the corrupted answers never reach
            // the class fixture's shared sensor.
            using (var sensor = new Sensor(SensorFixture.SerialNumber))
            using (var proxy = new OneByteWrongEcho(sensor.PortName, command, sub))
            {
                var proxied = new UsbManager(proxy.PortName);
                Assert.True(proxied.Open());
                var info = new DeviceInfo();
                info.Load(proxied);
                var proxiedDevice = new Device(proxied, info, state, new DeviceOptions());
                // Built like Open in ParametersTests, but on the proxied port and starting on page
                // 0.
                var form = new ParametersForm(state, proxiedDevice.DeviceConfiguration, info, proxied, 0, proxiedDevice);
                form.Show();
                Application.DoEvents();
                // Each InlineData pair goes with the edit whose Apply writes that register: 0x6F
                // with the visual alarm source, 0x12/0x00 with the maximum attenuation value, and
                // 0x12/0x01 with its mode.
                if (command == 0x6F)
                {
                    Find<ComboBox>(form, "VisualAlarmRangesSourceComboBox").SelectedItem = Source.TempD2;
                }
                else if (sub == 0)
                {
                    Find<NumericUpDown>(form, "MaxAttenuationNumericUpDown").Value = 70m;
                }
                else
                {
                    Find<ComboBox>(form, "MaxAttenuationComboBox").SelectedItem = MaxAttenuationMode.LastValidValue;
                }
                var messages = new System.Collections.Generic.List<string>();
                using (CloseMessageBoxes(messages))
                {
                    ParametersTests.Click(form, "ApplyButton");
                }
                // At least one message box must have been shown for the echo that does not match.
                Assert.NotEmpty(messages);
                form.Close();
                // The proxied port is closed before the using blocks end the proxy and the sensor.
                proxied.Close();
            }
        }
    }
}

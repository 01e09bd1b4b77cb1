/*
 * Drives Device, DeviceInfo and DeviceConfiguration against the simulated sensor over a UsbManager
 * opened on its port. Each test instance opens its own connection in the constructor and closes it
 * in Dispose, while the class fixture keeps one simulator for all tests. A device is built only
 * after DeviceInfo.Load has identified the sensor. Measuring tests start reading, wait on
 * GraphDataPosition, stop, and then check the stored series slot by slot. Other tests send raw
 * opcodes to read back the state the device changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using TelroTor.Properties;
using TelroTor.Util;
using Xunit;
using static TelroTor.Tests.Dialogs;

namespace TelroTor.Tests
{
    /// <summary>
    /// The device jobs through Device, DeviceInfo and DeviceConfiguration against the simulated
    /// sensor (stubs/SensorSimulator); its series values: TRatio near 1000 °C, TWB = TRatio - 40,
    /// TProc = the process source (TRatio by default).
    /// </summary>
    public class DeviceTests : IClassFixture<SensorFixture>, IDisposable
    {
        /// <summary>
        /// The connection every test here uses, opened in the constructor.
        /// </summary>
        private readonly UsbManager usb;
        private readonly State state;

        public DeviceTests(SensorFixture fixture)
        {
            state = TestState.New();
            if (state.Preferences.DeviceOptionsList.Count == 0)
            {
                // as DeviceManager does before the first device is built
                state.Preferences.DeviceOptionsList.Add(new DeviceOptions());
            }
            usb = new UsbManager(fixture.Sensor.PortName);
            // Every later exchange needs an open port, so a failed Open stops the test here.
            Assert.True(usb.Open());
        }

        public void Dispose()
        {
            usb.Close();
        }

        private Device NewDevice()
        {
            var info = new DeviceInfo();
            info.Load(usb);
            // The device gets a fresh DeviceOptions, not the entry in the preferences list.
            return new Device(usb, info, state, new DeviceOptions());
        }

        private static void Stop(Device device)
        {
            device.StopReading();
            // Waits until IsReading is false, so GraphData stops growing before the test reads it.
            WaitUntil(() => !device.IsReading);
        }

        private static double[] Values(Device device, GraphName name, int from, int to)
        {
            // Values of one series for positions from up to, but not including, to.
            return device.GraphData[name].Skip(from).Take(to - from).Select(p => p.value).ToArray();
        }

        /// <summary>
        /// Each series lands in its own slot: TProc equals TRatio, TWB is 40 below it.
        /// </summary>
        private static void AssertSlots(Device device, int from, int to)
        {
            var ratio = Values(device, GraphName.TRatio, from, to);
            // A band of ±60 around the simulator's 1000 °C.
            Assert.All(ratio, v => Assert.InRange(v, 940, 1060));
            Assert.Equal(ratio, Values(device, GraphName.TProc, from, to));
            // A tolerance of ±0.2 around the 40 °C gap between TRatio and TWB.
            Assert.All(ratio.Zip(Values(device, GraphName.TWB, from, to), (r, wb) => r - wb), d => Assert.InRange(d, 39.8, 40.2));
        }

        [Fact]
        public void IdentifiesTheSensor()
        {
            var events = new List<UsbManager.UsbEventArgs>();
            // Records every exchange Load makes, in order.
            usb.OnWriteAndRead += (sender, e) => events.Add(e);
            var info = new DeviceInfo();

            Assert.True(info.Load(usb));

            Assert.Equal(DeviceType.CTRatio, info.DeviceType);
            Assert.Equal(SensorFixture.SerialNumber, info.SerialNumber);
            Assert.Equal(0x123, info.FirmwareRevision);
            Assert.StartsWith("SIM-2C", info.ModelString);
            Assert.Equal(-10, info.ConvertedMinHeadTemp(false));
            // 158 °F is 70 °C.
            Assert.Equal(158, info.ConvertedMaxHeadTemp(true), 6);
            // Load makes exactly four exchanges, starting with these bytes in this order.
            Assert.Equal(new byte[] { 0x0F, 0x45, 0x45, 0x0E }, events.Select(e => e.Sent[0]));
            // The answer lengths of those four exchanges, in the same order.
            Assert.Equal(new[] { 2, 30, 24, 4 }, events.Select(e => e.Received.Length));
        }

        [Fact]
        public void PollsMeasurementsIntoGraphData()
        {
            var device = NewDevice();

            device.StartReading();
            // Fifty stored points are enough for the slot checks below.
            WaitUntil(() => device.GraphDataPosition > 50);
            Stop(device);

            int end = device.GraphDataPosition;
            AssertSlots(device, 0, end);
            // At least two distinct values, so the series is really polled and not one value
            // repeated.
            Assert.True(Values(device, GraphName.TActRatio, 0, end).Distinct().Count() > 1);
            // The current Attenuation value, taken from the device's series descriptor.
            Assert.InRange(device.CurrentValue(device.SeriesDescriptors.First(s => s.Name == GraphName.Attenuation)), 5, 35);
        }

        [Fact]
        public void StreamsFramesInBurstModeAndPollsAgainAfter()
        {
            var device = NewDevice();
            device.StartReading();
            WaitUntil(() => device.GraphDataPosition > 5);

            device.SetCommunicationMode(CommunicationMode.Burst);
            // Only the points from here on are checked, so the standard polling done before the
            // switch plays no part.
            int start = device.GraphDataPosition;
            WaitUntil(() => device.GraphDataPosition > start + 200);
            // Back to polling after 200 burst points. The 20 polled points awaited next show that
            // polling resumes.
            device.SetCommunicationMode(CommunicationMode.Standard);
            int polled = device.GraphDataPosition;
            WaitUntil(() => device.GraphDataPosition > polled + 20);
            Stop(device);

            // One range covers both burst and polled points, so both modes must fill the same
            // slots.
            AssertSlots(device, start, device.GraphDataPosition);
        }

        [Fact]
        public void LoadsTheConfiguration()
        {
            var device = NewDevice();

            device.LoadConfiguration();

            var configuration = device.DeviceConfiguration;
            // The simulator's stored configuration, checked across several sections of
            // DeviceConfiguration.
            Assert.Equal(1m, configuration.Emissivity);
            Assert.Equal(25m, configuration.AmbientTemperature);
            Assert.Equal(1m, configuration.UserFieldCalibration.TopGain);
            Assert.Equal(1m, configuration.DistiFieldCalibration.RatioGain);
            Assert.Equal(1800m, configuration.Output2.Analog.Tmax);
            Assert.Equal(1200m, configuration.VisualAlarm.High);
            Assert.False(configuration.CheckSum);
        }

        [Fact]
        public void WritesAParameterWithEchoCheck()
        {
            var device = NewDevice();

            // 1100 °C encodes as 1100 × 10 + 1000 = 12000. A true result means the echoed value
            // matched the one sent.
            Assert.True(usb.tryWriteParam(new byte[] { 18, 2 }, ByteUtil.TemperatureToBytes(1100m)));

            device.LoadConfiguration();
            // Reloading shows the write landed: parameter {18, 2} is MaxAttenuationFixedValue.
            Assert.Equal(1100m, device.DeviceConfiguration.MaxAttenuationFixedValue);
        }

        [Fact]
        public void TogglesTheLaser()
        {
            var device = NewDevice();

            device.ToggleLaser(true);
            Assert.True(device.IsLaserOn);
            // The 0xFF argument reads the laser state instead of setting it.
            Assert.Equal(new byte[] { 1 }, usb.WriteAndRead(new byte[] { 0x25, 0xFF }, 1));

            device.ToggleLaser(false);
            Assert.False(device.IsLaserOn);
            Assert.Equal(new byte[] { 0 }, usb.WriteAndRead(new byte[] { 0x25, 0xFF }, 1));
        }

        [Fact]
        public void SwitchesTheDeviceBetweenCelsiusAndFahrenheit()
        {
            var device = NewDevice();

            device.SetFahrenheit(true);
            Assert.True(state.Preferences.Fahrenheit);
            // The device stores the opposite sense: 0 while Fahrenheit is on and 1 for Celsius.
            Assert.Equal(new byte[] { 0 }, usb.WriteAndRead(new byte[] { 0x09, 0xFF }, 1));

            device.SetFahrenheit(false);
            Assert.False(state.Preferences.Fahrenheit);
            Assert.Equal(new byte[] { 1 }, usb.WriteAndRead(new byte[] { 0x09, 0xFF }, 1));
        }

        /// <summary>
        /// A device in checksum mode: the answers before the flag is read carry a checksum byte
        /// the program does not yet expect; after it, the sections are read with it.
        /// </summary>
        [Fact]
        public void LoadingTheConfigurationTakesOverChecksumMode()
        {
            var device = NewDevice();
            // Puts the simulator into checksum mode directly, without the program knowing.
            usb.WriteAndRead(new byte[] { 0x2D, 1 }, 1);
            try
            {
                device.LoadConfiguration();

                // LoadConfiguration switched the manager to checksum mode after reading the
                // device's flag.
                Assert.True(usb.UseCheckSum);
                Assert.Equal(1m, device.DeviceConfiguration.Emissivity);
                Assert.Equal(1800m, device.DeviceConfiguration.Output2.Analog.Tmax);
                // Switching the simulator back off keeps later tests in the shared fixture free of
                // checksum bytes.
                Assert.Equal(new byte[] { 0 }, usb.WriteAndRead(new byte[] { 0x2D, 0 }, 1));
            }
            finally
            {
                // Resets the manager's flag even when an assertion above fails.
                usb.UseCheckSum = false;
            }
        }

        [Fact]
        public void FailuresAreReported()
        {
            // The sensor does not answer an unknown opcode.
            Assert.Throws<IOException>(() => usb.WriteAndRead(new byte[] { 0x00 }, 1));
            Exception reported = null;
            // The try form returns false and passes the exception to the callback instead of
            // throwing it.
            Assert.False(usb.tryWriteAndRead(new byte[] { 0x00 }, 1, new byte[1], e => reported = e));
            Assert.IsType<IOException>(reported);

            // An all-FF value reads instead of writing, so the echo is the stored value.
            Assert.False(usb.tryWriteParam(new byte[] { 18, 1 }, new byte[] { 0xFF, 0xFF }));

            // After Close, both the throwing and the try form fail.
            usb.Close();
            Assert.Throws<IOException>(() => usb.WriteAndRead(new byte[] { 0x0F }, 2));
            Assert.False(usb.tryWriteParam(new byte[] { 18, 1 }, new byte[] { 0, 1 }));
        }

        [Fact]
        public void RejectsAnUnknownModel()
        {
            // A second simulator built with other arguments, which Load does not accept as a known
            // model.
            using (var other = new Sensor(815, "2001"))
            {
                var otherUsb = new UsbManager(other.PortName);
                otherUsb.Open();
                var info = new DeviceInfo();

                var e = Assert.Throws<IOException>(() => info.Load(otherUsb));

                Assert.Equal("Unknown Device Type", e.Message);
                // A rejected identification leaves the info unloaded.
                Assert.False(info.IsLoaded);
                otherUsb.Close();
            }
        }
    }
}

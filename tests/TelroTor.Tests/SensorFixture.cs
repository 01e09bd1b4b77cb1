using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace TelroTor.Tests
{
    /// <summary>
    /// A simulated sensor (stubs/start-sensor.sh) on the first free /dev/ttyUSB&lt;n&gt;, stopped on
    /// Dispose. The test process must run with LD_PRELOAD=&lt;repo&gt;/stubs/ptyshim/ptyshim.so.
    /// </summary>
    public sealed class Sensor : IDisposable
    {
        private readonly Process process;

        public string PortName { get; private set; }

        public Sensor(uint serialNumber, string modelWord = "1001")
        {
            string preload = Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "";
            if (!preload.Contains("ptyshim"))
            {
                throw new InvalidOperationException("Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so (stubs/build-stubs.sh builds it).");
            }
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "start-sensor.sh")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            int n = 10;
            while (File.Exists("/dev/ttyUSB" + n))
            {
                n++;
            }
            PortName = "/dev/ttyUSB" + n;
            var start = new ProcessStartInfo("bash", string.Format("{0}/stubs/start-sensor.sh {1} {2} {3}", root, serialNumber, n, modelWord));
            start.UseShellExecute = false;
            process = Process.Start(start);
            var waited = Stopwatch.StartNew();
            while (!File.Exists(PortName))
            {
                if (process.HasExited || waited.Elapsed.TotalSeconds > 60)
                {
                    throw new InvalidOperationException("The simulated sensor did not start on " + PortName);
                }
                Thread.Sleep(50);
            }
            // The link appears when socat opens the pty, before mono has started: wait for an answer.
            var probe = new UsbManager(PortName);
            probe.Open();
            while (true)
            {
                try
                {
                    probe.WriteAndRead(new byte[] { 0x0F }, 2);
                    break;
                }
                catch (IOException) when (waited.Elapsed.TotalSeconds < 60)
                {
                }
            }
            probe.Close();
        }

        public void Dispose()
        {
            // SIGTERM (Process.Kill sends SIGKILL), so socat removes its link on the way out.
            if (!process.HasExited)
            {
                Process.Start("kill", process.Id.ToString()).WaitForExit();
            }
            process.WaitForExit();
        }
    }

    /// <summary>
    /// One simulated sensor shared by the tests of a class.
    /// </summary>
    public sealed class SensorFixture : IDisposable
    {
        public const uint SerialNumber = 4711;
        public Sensor Sensor { get; private set; }

        public SensorFixture()
        {
            Sensor = new Sensor(SerialNumber);
        }

        public void Dispose()
        {
            Sensor.Dispose();
        }
    }
}

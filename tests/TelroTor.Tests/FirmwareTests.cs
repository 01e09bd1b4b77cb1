using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using TelroTor.Util;
using Xunit;
using static TelroTor.Tests.Dialogs;

namespace TelroTor.Tests
{
    /// <summary>
    /// The firmware update's path: the server of the setting lists its files, the user chooses one
    /// and it is downloaded; here the server is the FTP stand-in (stubs/start-ftp.sh).
    /// </summary>
    public class FirmwareTests
    {
        private const string User = "FTP_USER";
        private const string Password = "FTP_PASSWORD";

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void FirmwareIsListedChosenAndDownloadedFromTheServerOfTheSetting()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "start-ftp.sh")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            int port = FreePort();
            App.Default.FirmwareServer = "ftp://127.0.0.1:" + port + "/";
            var server = Process.Start(new ProcessStartInfo("bash", root + "/stubs/start-ftp.sh " + port) { UseShellExecute = false, RedirectStandardError = true });
            string local = Path.GetTempFileName();
            try
            {
                string[] files = new string[0];
                WaitUntil(() => (files = FTPUtil.GetFileList(App.Default.FirmwareServer, User, Password)).Length > 0);
                Assert.Equal(new[] { "firmware-placeholder.bin" }, files);

                WhenShown<MessageComboBox>(dialog => Find<Button>(dialog, "CancelDialogButton").PerformClick());
                Assert.Equal("", MessageComboBox.ShowDialog("Please Select a Firmware", files, "Select Firmware"));
                WhenShown<MessageComboBox>(dialog => Find<Button>(dialog, "OkButton").PerformClick());
                string chosen = MessageComboBox.ShowDialog("Please Select a Firmware", files, "Select Firmware");

                FTPUtil.DownloadFileFromFtpServer(App.Default.FirmwareServer + chosen, local, User, Password);
                Assert.Equal(File.ReadAllBytes(Path.Combine(root, "stubs", "ftp", chosen)), File.ReadAllBytes(local));
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                File.Delete(local);
            }
            // An unreachable server lists nothing: the update then reports the file as not found.
            Assert.Empty(FTPUtil.GetFileList(App.Default.FirmwareServer, User, Password));
        }
    }
}

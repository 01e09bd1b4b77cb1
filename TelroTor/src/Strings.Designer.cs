namespace TelroTor {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Typed access to the program's messages in Strings.resx (and its translations).
    /// </summary>
    internal class Strings {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("TelroTor.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string ERROR_FileNotFound {
            get { return ResourceManager.GetString("ERROR_FileNotFound", Culture); }
        }

        internal static string Open {
            get { return ResourceManager.GetString("Open", Culture); }
        }

        internal static string Closed {
            get { return ResourceManager.GetString("Closed", Culture); }
        }

        internal static string Message_DeviceAttached {
            get { return ResourceManager.GetString("Message_DeviceAttached", Culture); }
        }

        internal static string Error_Device_Got_Disconnected {
            get { return ResourceManager.GetString("Error_Device_Got_Disconnected", Culture); }
        }
    }
}

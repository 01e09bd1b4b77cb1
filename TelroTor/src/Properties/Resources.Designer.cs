namespace TelroTor.Properties {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Typed access to Resources.resx: the program's images, the series table and the enum display
    /// texts.
    /// </summary>
    internal class Resources {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("TelroTor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap hammerandpincer {
            get { return (Bitmap)ResourceManager.GetObject("hammerandpincer", Culture); }
        }

        internal static Bitmap play {
            get { return (Bitmap)ResourceManager.GetObject("play", Culture); }
        }

        internal static Bitmap Pause {
            get { return (Bitmap)ResourceManager.GetObject("Pause", Culture); }
        }

        internal static Bitmap stop {
            get { return (Bitmap)ResourceManager.GetObject("stop", Culture); }
        }

        internal static Bitmap btnScan {
            get { return (Bitmap)ResourceManager.GetObject("btnScan", Culture); }
        }

        internal static Bitmap btnDeviceInfo {
            get { return (Bitmap)ResourceManager.GetObject("btnDeviceInfo", Culture); }
        }

        internal static Bitmap btnLoopMaintenance {
            get { return (Bitmap)ResourceManager.GetObject("btnLoopMaintenance", Culture); }
        }

        internal static Bitmap GreenLaserIcon {
            get { return (Bitmap)ResourceManager.GetObject("GreenLaserIcon", Culture); }
        }

        internal static Bitmap RedCircle {
            get { return (Bitmap)ResourceManager.GetObject("RedCircle", Culture); }
        }

        internal static Bitmap GreenCircle1 {
            get { return (Bitmap)ResourceManager.GetObject("GreenCircle1", Culture); }
        }

        internal static Bitmap BlueCircle1 {
            get { return (Bitmap)ResourceManager.GetObject("BlueCircle1", Culture); }
        }

        /// <summary>
        /// The series table (ratio.csv): one row per measured series.
        /// </summary>
        internal static string ratio {
            get { return ResourceManager.GetString("ratio", Culture); }
        }
    }
}

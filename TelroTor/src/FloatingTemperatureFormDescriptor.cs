/*
 * Holds a floating window's device and series names with its window state, location and size as
 * plain settable members.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TelroTor {
    public class FloatingTemperatureFormDescriptor {
        public string DevicName;
        public string SeriesName;
        public FormWindowState WindowState { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
    }
}

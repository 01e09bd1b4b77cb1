/*
 * Stores per-series settings for a floating value window: which graph it shows, whether it is
 * open, its look and its last position, size and state. Every member is a plain auto-property.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelroTor {
    public class TemperatureWindowInformation {
        public GraphName Name {
            get;
            set;
        }

        public bool Active {
            get;
            set;
        }

        public bool Transparent {
            get;
            set;
        }

        public bool Border {
            get;
            set;
        }

        public bool UseContrast {
            get;
            set;
        }

        public Point WindowLocation {
            get;
            set;
        }
        public Size WindowSize {
            get;
            set;
        }
        public FormWindowState WindowState {
            get;
            set;
        }

        public TemperatureWindowInformation(GraphName name) {
            Name = name;
        }

        /// <summary>
        /// Defaults to the TProc graph; MeasurementDescriptor uses this constructor whenever no
        /// window information is passed.
        /// </summary>
        public TemperatureWindowInformation() {
            Name = GraphName.TProc;
        }
    }
}

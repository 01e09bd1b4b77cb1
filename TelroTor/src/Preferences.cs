using System.Collections.Generic;
using Diagram;

namespace TelroTor
{
    /// <summary>
    /// The user's settings, saved as XML inside SavedOptions between runs.
    /// </summary>
    public class Preferences
    {
        public string Culture { get; set; } = "en-US";
        public UI UI { get; set; } = new UI();
        public bool Debug { get; set; }
        public bool Fahrenheit { get; set; }
        public bool AutoStart { get; set; }
        public bool AutoApply { get; set; }
        public bool Cali { get; set; }
        public double DiagramResolution { get; set; } = 0.1;
        public int MaxDataPoints { get; set; } = 10000;
        public MemoryMode MemoryMode { get; set; } = MemoryMode.Overwrite;
        public double InitialTime { get; set; } = 60;
        public CommunicationMode CommunicationMode { get; set; } = CommunicationMode.Auto;
        /// <summary>
        /// Starts empty: the XML reader adds the saved entries to this list (DeviceManager adds
        /// entry 0 when there is none).
        /// </summary>
        public List<DeviceOptions> DeviceOptionsList { get; set; } = new List<DeviceOptions>();
    }
}

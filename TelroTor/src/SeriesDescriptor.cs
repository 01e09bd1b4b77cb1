using System.Drawing;

namespace TelroTor
{
    /// <summary>
    /// One measured series of a device: what the series table says of it (ComDescriptor), how it is
    /// shown (GraphOptions, saved with the device options) and its place in the chart and the burst.
    /// </summary>
    public class SeriesDescriptor
    {
        private readonly Device device;

        public SeriesDescriptor(Device device, ComDescriptor comDescriptor, GraphOptions graphOptions)
        {
            this.device = device;
            ComDescriptor = comDescriptor;
            GraphOptions = graphOptions;
            Burst = new Burst();
            IsEnabled = true;
        }

        public ComDescriptor ComDescriptor { get; private set; }
        public GraphOptions GraphOptions { get; private set; }
        public Burst Burst { get; private set; }
        public bool IsEnabled { get; set; }
        public int GraphID { get; set; }

        public GraphName Name
        {
            get { return ComDescriptor.Name; }
        }

        /// <summary>
        /// Unique over all connected devices: the device's name with the series' name.
        /// </summary>
        public string FullName
        {
            get { return device.Name + "_" + Name; }
        }

        /// <summary>
        /// The series' name as the program spells it, not translated.
        /// </summary>
        public string GetStringName()
        {
            return Name.ToString();
        }

        public Color Color
        {
            get { return GraphOptions.Color; }
            set { GraphOptions.Color = value; }
        }

        public int LineWidth
        {
            get { return GraphOptions.LineWidth; }
            set { GraphOptions.LineWidth = value < 1 ? 1 : value; }
        }

        public bool ShowInGraph
        {
            get { return GraphOptions.ShowInGraph; }
            set { GraphOptions.ShowInGraph = value; }
        }

        public bool ShowInDisplay
        {
            get { return GraphOptions.ShowInDisplay; }
            set { GraphOptions.ShowInDisplay = value; }
        }

        public bool PrimaryYAxis
        {
            get { return GraphOptions.PrimaryYAxis; }
            set { GraphOptions.PrimaryYAxis = value; }
        }

        /// <summary>
        /// The series table's unit; a temperature in °F when Fahrenheit is shown.
        /// </summary>
        public string Unit(bool fahrenheit)
        {
            return fahrenheit && ComDescriptor.Unit == "°C" ? "°F" : ComDescriptor.Unit;
        }
    }
}

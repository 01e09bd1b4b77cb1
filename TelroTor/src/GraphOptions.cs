using System.Drawing;
using System.Xml.Serialization;

namespace TelroTor
{
    /// <summary>
    /// How one series is drawn and shown; saved as XML inside the device options, so the colour is
    /// stored through its ARGB value.
    /// </summary>
    public class GraphOptions
    {
        private static readonly Color[] defaultColors = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta, Color.Olive, Color.Black, Color.Gray };
        private static int nextColor;

        /// <summary>
        /// A default colour for each new series, taken in turn from a fixed palette.
        /// </summary>
        public static Color GetColor()
        {
            return defaultColors[nextColor++ % defaultColors.Length];
        }

        [XmlIgnore]
        public Color Color { get; set; } = Color.Black;

        public int ColorArgb
        {
            get { return Color.ToArgb(); }
            set { Color = Color.FromArgb(value); }
        }

        public GraphName GraphName { get; set; }
        public bool PrimaryYAxis { get; set; } = true;
        public bool ShowInGraph { get; set; } = true;
        public bool ShowInDisplay { get; set; } = true;
        public int LineWidth { get; set; } = 1;

        public void Copy(GraphOptions other)
        {
            Color = other.Color;
            GraphName = other.GraphName;
            PrimaryYAxis = other.PrimaryYAxis;
            ShowInGraph = other.ShowInGraph;
            ShowInDisplay = other.ShowInDisplay;
            LineWidth = other.LineWidth;
        }
    }
}

using System.ComponentModel;

namespace TelroTor
{
    /// <summary>
    /// One point of a Line: a temperature and the value belonging to it. Expandable as well, so
    /// that a property grid edits Temperature and Value under the Line's P1 and P2.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ValuePoint
    {
        public double Temperature { get; set; }

        public double Value { get; set; }

        /// <summary>
        /// The collapsed row of the property grid shows "temperature; value".
        /// </summary>
        public override string ToString()
        {
            return Temperature + "; " + Value;
        }
    }
}

/*
 * Describes one value the device reports, mapped to CSV columns by CsvHelper: its graph name,
 * command bytes, unit, axis and default display choices.
 */
using CsvHelper.Configuration.Attributes;
using System.Globalization;

namespace TelroTor
{
    public class ComDescriptor
    {
        public GraphName Name { get; set; }
        /// <summary>
        /// Cmd and BurstCmd are written in the CSV as hexadecimal.
        /// </summary>
        [NumberStyles(NumberStyles.HexNumber)]
        public byte Cmd { get; set; }
        [NumberStyles(NumberStyles.HexNumber)]
        public byte BurstCmd { get; set; }
        public string Unit { get; set; }
        public bool IsDefaultPrimaryYAxis { get; set; }
        public bool DefaultShowInGraph { get; set; }
        public bool DefaultShowInDisplay { get; set; }
        public GraphType GraphType { get; set; }

        /// <summary>
        /// Not mapped to any CSV column, so it must be set in code.
        /// </summary>
        [Ignore]
        public int BurstID { get; set; }
    }
}

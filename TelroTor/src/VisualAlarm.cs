/*
 * Holds a visual alarm: for every Source value an array of eight LED range entries, plus source,
 * mode, limits and hysteresis. The constructor fills the dictionary with one eight-entry array per
 * enum value, indexed 0 to 7. Equals and GetHashCode walk the Source values and rely on each key
 * being present with at least eight entries.
 */
using System;
using System.Collections.Generic;
using TelroTor.Util;

namespace TelroTor
{
    public class VisualAlarm
    {
        // the various entries can be for ambient, target or internal - each has 8 LEDs
        public Dictionary<Source, VisualAlarmEntry[]> Entries
        {
            get { return entries; }
            set { entries = value; }
        }

        // unique visual alarm entries, because they differ per source (ambient, target, internal)
        private Dictionary<Source, VisualAlarmEntry[]> entries = new Dictionary<Source, VisualAlarmEntry[]>();

        public VisualAlarm()
        {
            // Replaces the dictionary made by the field initializer, so only this new one is
            // filled.
            Entries = new Dictionary<Source, VisualAlarmEntry[]>();

            foreach (Source v in Enum.GetValues(typeof(Source)))
            {
                VisualAlarmEntry[] newEntries = new VisualAlarmEntry[8];
                for (int i = 0; i < 8; i++)
                    newEntries[i] = new VisualAlarmEntry(i);

                // Add throws ArgumentException if two Source members share a numeric value, since
                // Enum.GetValues returns both.
                Entries.Add(v, newEntries);
            }
        }
        public Source Source { get; set; }
        public VisualAlarmMode Mode { get; set; }

        public decimal Low { get; set; }
        public decimal High { get; set; }
        public decimal Hysteresis { get; set; }

        public Normally LowAlarmIsNormally { get; set; }
        public Normally HighAlarmIsNormally { get; set; }
 
        public override bool Equals(object obj)
        {
            VisualAlarm other = obj as VisualAlarm;
            if (other == null)
                return false;

            return Equals(other);
        }

        /// <summary>
        /// Compares only Source and the LED entries. Mode, Low, High, Hysteresis and the two
        /// Normally values are left out here, and so in GetHashCode.
        /// </summary>
        private bool Equals(VisualAlarm other)
        {
            bool result = true;
            
            result &= Source == other.Source;

            foreach (Source v in Enum.GetValues(typeof(Source)))
            {
                // Throws KeyNotFoundException if Entries was replaced by a dictionary missing a
                // Source, and IndexOutOfRangeException for an array of fewer than eight.
                VisualAlarmEntry[] e = Entries[v];
                VisualAlarmEntry[] otherE = other.Entries[v];

                for (int i = 0; i < 8; i++)
                    result &= object.Equals(e[i], otherE[i]);
            }

            return result;
        }

        public override int GetHashCode()
        {
            // From what Equals compares: Source and the entries' contents, in Source order.
            int hash = HashUtil.GetHashCode(Source);
            foreach (Source v in Enum.GetValues(typeof(Source)))
                hash = unchecked(hash * HashUtil.HashingMultiplier + HashUtil.GetHashCode<VisualAlarmEntry>(Entries[v]));

            return hash;
        }
    }

    public class VisualAlarmEntry
    {
        public int Index { get; set; }
        public LED LED { get; set; }
        public decimal MinRange { get; set; }
        public decimal MaxRange { get; set; }

        public VisualAlarmEntry(int index)
        {
            Index = index;
        }

        public VisualAlarmEntry(){}

        public void Copy(VisualAlarmEntry other)
        {
            // Copies LED and the range but keeps this entry's own Index, so copying entry 3 into
            // entry 5 leaves an entry that still differs from entry 3.
            this.LED = other.LED;
            MinRange = other.MinRange;
            MaxRange = other.MaxRange;
        }

        public override string ToString()
        {
            // LED is not shown; an entry with Index 2 and range 10 to 20 prints as "Entry 2 10 -
            // 20".
            return "Entry " + Index.ToString() + " " + MinRange.ToString() + " - " + MaxRange.ToString();
        }

        public bool Equals(VisualAlarmEntry other)
        {
            if (other == null)
                return false;
            
            // Index is part of the comparison, so entries with the same LED and range in different
            // slots are not equal.
            return this.Index == other.Index &&
                this.LED == other.LED &&
                this.MinRange == other.MinRange &&
                this.MaxRange == other.MaxRange;        
        }

        public override bool Equals(object obj)
        {
            // The as cast turns any non-entry object into null, which gives false.
            return Equals(obj as VisualAlarmEntry);
        }
        // Hash code
        public override int GetHashCode()
        {

            int hash = HashUtil.HashingBase;
            hash = (hash * HashUtil.HashingMultiplier) ^ Index;
            hash = (hash * HashUtil.HashingMultiplier) ^ (int)LED;
            // Ranges are scaled by 10 and truncated to int, so 1.25 and 1.21 both give 12; equal
            // entries still get equal hashes, and a range beyond about 214748364 in size makes the
            // cast throw OverflowException.
            hash = (hash * HashUtil.HashingMultiplier) ^ (int)(MinRange * 10);
            hash = (hash * HashUtil.HashingMultiplier) ^ (int)(MaxRange * 10);

            return hash;
        }
    }
}

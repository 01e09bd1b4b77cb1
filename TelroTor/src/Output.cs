/*
 * Describes how an output is configured and gives each settings class value equality. Output ties
 * a fixed byte index and a mode to one AnalogOutput and one Alarm, both created by its
 * constructors; IOAlarm is the alarm kind that IOPin owns and has no on and off values. Every
 * class compares its own properties with &= and passes HashUtil the same values in its
 * GetHashCode.
 */
using System;
using TelroTor.Util;

namespace TelroTor
{
	public class AnalogOutput
	{
		/// <summary>
		/// Analog function - source (ambient, target, internal)
		/// </summary>
		public Source Source { get; set; }

		/// <summary>
		/// Analog output minimum
		/// </summary>
		public decimal ValueMin { get; set; }

		/// <summary>
		/// Analog output maximum
		/// </summary>
		public decimal ValueMax { get; set; }

		/// <summary>
		/// Minimum Temperature Shown
		/// </summary>
		public decimal Tmin { get; set; }

		/// <summary>
		/// Maximum Temperature Shown
		/// </summary>
		public decimal Tmax { get; set; }

		/// <summary>
		/// Fail Safe parameter
		/// </summary>
		public decimal FailSafeMinValue { get; set; }

		/// <summary>
		/// Fail Safe parameter
		/// </summary>
		public decimal FailSafeMaxValue { get; set; }

		/// <summary>
		/// Fail Safe parameter
		/// </summary>
		public decimal FailSafeMinRange { get; set; }

		/// <summary>
		/// Fail Safe parameter
		/// </summary>
		public decimal FailSafeMaxRange { get; set; }

        /// <summary>
        /// Fail Safe parameter
        /// </summary>
		public bool FailSafeMinActive { get; set; }

        /// <summary>
        /// Fail Safe parameter
        /// </summary>
		public bool FailSafeMaxActive { get; set; }

		public override bool Equals(object obj)
		{
			AnalogOutput other = obj as AnalogOutput;
			if (other == null)
				return false;

			return Equals(other);
		}

		/// <summary>
		/// Compares all eleven properties; decimal == compares numeric value, so a ValueMin of 1.0
		/// equals one of 1.00.
		/// </summary>
		private bool Equals(AnalogOutput other)
		{
			bool result = true;
			result &= Source == other.Source;
			result &= ValueMin == other.ValueMin;
			result &= ValueMax == other.ValueMax;
			result &= Tmin == other.Tmin;
			result &= Tmax == other.Tmax;
            result &= FailSafeMinValue == other.FailSafeMinValue;
            result &= FailSafeMaxValue == other.FailSafeMaxValue;
            result &= FailSafeMinRange == other.FailSafeMinRange;
            result &= FailSafeMaxRange == other.FailSafeMaxRange;
            result &= FailSafeMinActive == other.FailSafeMinActive;
            result &= FailSafeMaxActive == other.FailSafeMaxActive;
			return result;
		}

		public override int GetHashCode()
		{
			// The fail-safe values appear in another order than in Equals; only the set of values
			// has to match for equal objects to give equal inputs.
			return HashUtil.GetHashCode(Source, ValueMin, ValueMax, Tmin, Tmax, FailSafeMaxActive, FailSafeMaxRange, FailSafeMaxValue, FailSafeMinActive, FailSafeMinRange, FailSafeMinValue);
		}
	}

    public class Alarm
    {
        public Source Source { get; set; }
        public decimal Threshold { get; set; }
        public decimal Hysteresis { get; set; }

        public decimal OffValue { get; set; }
        public decimal OnValue { get; set; }
        
        public Normally Normally { get; set; }
        public DifferenceMode DifferenceMode { get; set; }

        public override bool Equals(object obj)
        {
            Alarm other = obj as Alarm;
            if (other == null)
                return false;

            return Equals(other);
        }

        /// <summary>
        /// Compares seven properties, OnValue and OffValue among them, which IOAlarm does not
        /// carry.
        /// </summary>
        private bool Equals(Alarm other)
        {
             bool result = true;
             result &= Source == other.Source;
             result &= Threshold == other.Threshold;
             result &= Hysteresis == other.Hysteresis;
             result &= OffValue == other.OffValue;
             result &= OnValue == other.OnValue;
             result &= Normally == other.Normally;
             result &= DifferenceMode == other.DifferenceMode;
            return result;

        }

        public override int GetHashCode()
        {
            return HashUtil.GetHashCode(this.Source, this.Threshold, this.Hysteresis, this.OffValue, this.OnValue, this.Normally, this.DifferenceMode);
        }
    }

	public class Output
	{

		/// <summary>
		/// zero-based index of the output
		/// </summary>
		public readonly byte index;

		public OutputMode Mode { get; set; }
		public AnalogOutput Analog { get; set; }
        public Alarm Alarm { get; set; }

		/// <summary>
		/// index is readonly and can only be set here; Analog and Alarm start as new default
		/// objects.
		/// </summary>
		public Output(byte index)
		{
			this.index = index;

			Analog = new AnalogOutput();
            Alarm = new Alarm();
		}

        /// <summary>
        /// index stays 0, so this output compares equal to new Output(0) while the other settings
        /// match.
        /// </summary>
        public Output()
        {
            Analog = new AnalogOutput();
            Alarm = new Alarm();
        }

		/// <summary>
		/// Returns false for null or a non-Output object before the typed comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			Output other = obj as Output;
			if (other == null)
				return false;

			return Equals(other);
		}

		/// <summary>
		/// object.Equals is used for the nested objects, so two null Analog values compare equal
		/// and a single null gives false instead of throwing.
		/// </summary>
		private bool Equals(Output other)
		{
			bool result = true;
			result &= index == other.index;
			result &= Mode == other.Mode;
			result &= object.Equals(Analog, other.Analog);
			result &= object.Equals(Alarm, other.Alarm);

			return result;
		}

		public override int GetHashCode()
		{
			// Hashes the same four values Equals compares.
			return HashUtil.GetHashCode(index, Mode, Analog, Alarm);
		}
	}

    public class IOAlarm
    {
        /// <summary>
        /// Read-only view of Source as a byte; it follows every change of Source and takes no part
        /// in Equals or GetHashCode.
        /// </summary>
        public byte SourceByte { get { return (byte)Source; } }
        public Source Source { get; set; }
        public decimal Threshold { get; set; }
        public decimal Hysteresis { get; set; }

        public Normally Normally { get; set; }
        public DifferenceMode DifferenceMode { get; set; }

        public override bool Equals(object obj)
        {
            IOAlarm other = obj as IOAlarm;
            if (other == null)
                return false;

            return Equals(other);
        }

        private bool Equals(IOAlarm other)
        {
            // Compares the five settable properties; SourceByte is left out because it is derived
            // from Source.
            bool result = true;
            result &= Source == other.Source;
            result &= Threshold == other.Threshold;
            result &= Hysteresis == other.Hysteresis;
            result &= Normally == other.Normally;
            result &= DifferenceMode == other.DifferenceMode;
            return result;

        }

        public override int GetHashCode()
        {
            return HashUtil.GetHashCode(this.Source, this.Threshold, this.Hysteresis, this.Normally, this.DifferenceMode);
        }
    }
}

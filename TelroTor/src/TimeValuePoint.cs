namespace TelroTor {

	/// <summary>
	/// Time value point
	/// </summary>
	public class TimeValuePoint {
		/// <summary>
		/// Time is relative, stored as a TimeSpan, not as a wall-clock moment.
		/// </summary>
		public readonly System.TimeSpan time;
		public readonly double value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeValuePoint"/> class.
		/// </summary>
		/// <param name="time">The time.</param>
		/// <param name="value">The value.</param>
		public TimeValuePoint(System.TimeSpan time, double value) {
			this.time = time;
			this.value = value;
		}

		/// <summary>
		/// <see cref="time"/> value in seconds.
		/// </summary>
		/// <returns>double value in seconds</returns>
		public double getTimeInSeconds() {
			// A TimeSpan has 10,000,000 ticks per second. For example, 15,000,000 ticks gives 1.5
			// seconds.
			return time.Ticks / 10000000.0;
		}

		/// <summary>
		/// Converts to string.
		/// </summary>
		public override string ToString() {
			// Formats as "time,value" for CSV-style output.
			return time.ToString("G") + "," + value.ToString();
		}
	}
}

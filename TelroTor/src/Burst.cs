/// <summary>
/// A burst is an "extra" identifier for a specific measurement.
/// The ID typically toggles at intervals. A burst can also
/// be used within the ratiometric math. For instane, an ASIC 
/// could switch between 2 windows in every other measurement cycle,
/// therefore providing us the info we need to calculate the 
/// ratio tempwerature. In that case you use Ch1 burst 0 and 
/// Ch1 burst 1 for the math.
/// </summary>
namespace TelroTor
{
    /// <summary>
    /// Several bursts with different IDs can be used together, for example burst 0 and burst 1 on
    /// one channel for ratio math.
    /// </summary>
    public class Burst
    {
        /// <summary>
        /// The unique identifier of the burst
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// True if we should include this measurement in our calculations
        /// </summary>
        public bool Use { get; set; }

        /// <summary>
        /// Defaults: ID 0 and included, so a new burst counts in calculations until Use is cleared.
        /// </summary>
        public Burst()
        {
            this.ID = 0;
            this.Use = true;
        }
    }
}

using TelroTor.Properties;
using Xunit;

// The tests share the saved settings, the message boxes and the simulated sensors: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelroTor.Tests
{
    internal static class TestState
    {
        /// <summary>
        /// The state as Program.Main creates it: saved options first (new ones on a first run).
        /// </summary>
        public static State New()
        {
            if (Settings.Default.Options == null)
            {
                Settings.Default.Options = new SavedOptions();
            }
            return new State();
        }
    }
}

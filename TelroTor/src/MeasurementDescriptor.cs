/*
 * Pairs the graph options of one measurement with the settings of its floating value window. Each
 * constructor fills a part that is not passed with a fresh default object.
 */
namespace TelroTor {
    public class MeasurementDescriptor {
        public GraphOptions GraphOptions {
            get;
            set;
        }
        public TemperatureWindowInformation TemperatureWindowInformation {
            get;
            set;
        }

        public MeasurementDescriptor() {
            GraphOptions = new GraphOptions();
            TemperatureWindowInformation = new TemperatureWindowInformation();
        }

        public MeasurementDescriptor(GraphOptions graphOptions) {
            GraphOptions = graphOptions;
            TemperatureWindowInformation = new TemperatureWindowInformation();
        }

        /// <summary>
        /// Keeps the given objects as they are, so the caller's instances become shared.
        /// </summary>
        public MeasurementDescriptor(GraphOptions graphOptions, TemperatureWindowInformation windowInfo) {
            GraphOptions = graphOptions;
            TemperatureWindowInformation = windowInfo;
        }
    }
}

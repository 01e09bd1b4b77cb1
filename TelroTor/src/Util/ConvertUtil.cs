/*
 * Converts Celsius values to Fahrenheit when a flag asks for it, and back again for decimals.
 * Absolute temperatures are scaled and offset, so 20 becomes 20 * 1.8 + 32 = 68. Differences are
 * only scaled, so 5 becomes 9, because the offset cancels out of a difference.
 */
namespace TelroTor.Util {
    public class ConvertUtil {
        public static decimal ConvertTemperature(decimal temperature, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheit(temperature) : temperature;
        }

        public static double ConvertTemperature(double temperature, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheit(temperature) : temperature;
        }

        public static decimal ConvertDifference(decimal difference, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheitDifference(difference) : difference;
        }

        public static double ConvertDifference(double difference, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheitDifference(difference) : difference;
        }

        public static decimal CelsiusToFahrenheit(decimal temperatureInCelsius) {
            return temperatureInCelsius * 1.8m + 32;
        }

        /// <summary>
        /// Evaluated left to right as (F - 32) * 1 / 1.8, so 68 gives 36 / 1.8 = 20. Only decimal
        /// overloads convert back to Celsius.
        /// </summary>
        public static decimal FahrenheitToCelsius(decimal temperatureInFahrenheit) {
            return (temperatureInFahrenheit - 32) * 1/1.8m;
        }

        public static decimal CelsiusToFahrenheitDifference(decimal differenceInCelsius) {
            return differenceInCelsius * 1.8m;
        }

        public static double CelsiusToFahrenheitDifference(double differenceInCelsius) {
            return differenceInCelsius * 1.8;
        }

        public static decimal FahrenheitToCelsiusDifference(decimal differenceInFahrenheit) {
            return differenceInFahrenheit * 1 / 1.8m;
        }

        public static double CelsiusToFahrenheit(double temperatureInCelsius) {
            return temperatureInCelsius * 1.8 + 32;
        }
    }
}

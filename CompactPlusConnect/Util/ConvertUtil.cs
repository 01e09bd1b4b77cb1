/*
 * Converts temperatures and temperature differences between Celsius and Fahrenheit in decimal and
 * double, with overloads taking a flag that returns the input unchanged when it is false.
 */
namespace CompactPlusConnect.Util {
    public class ConvertUtil {
        public static decimal ConvertTemperature(decimal temperature, bool fahrenheit) {
            // Example: 20 °C with the flag set gives 20 × 1.8 + 32 = 68.
            return fahrenheit ? CelsiusToFahrenheit(temperature) : temperature;}

        public static double ConvertTemperatureToFahrenheit(double temperature, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheit(temperature) : temperature;}

        public static decimal ConvertDifference(decimal difference, bool fahrenheit) {
            // A difference only scales by 1.8, without the 32 offset, so a 5 °C difference becomes
            // 9 °F, not 41.
            return fahrenheit ? CelsiusToFahrenheitDifference(difference) : difference;
        }

        public static double ConvertDifferenceToFahrenheit(double difference, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheitDifference(difference) : difference;
        }

        public static decimal CelsiusToFahrenheit(decimal temperatureInCelsius) {
            return (temperatureInCelsius * 1.8m) + 32;
        }

        /// <summary>
        /// Calls the one-argument double overload further down when the flag is set, otherwise
        /// returns the input as it is.
        /// </summary>
        public static double CelsiusToFahrenheit(double temperatureInCelsius, bool fahrenheit) {
            return fahrenheit ? CelsiusToFahrenheit(temperatureInCelsius) : temperatureInCelsius;
        }

        public static decimal FahrenheitToCelsius(decimal temperatureInFahrenheit) {
            return (temperatureInFahrenheit-32)/1.8m;
        }

        public static double FahrenheitToCelsius(double temperatureInFahrenheit) {
            return (temperatureInFahrenheit - 32) / 1.8;
        }

        public static double FahrenheitToCelsius(double temperatureInFahrenheit, bool fahrenheit) {
            // With the flag set, 68 °F converts back to (68 − 32) / 1.8 = 20 °C; without it the
            // value passes through as already in Celsius.
            return fahrenheit ? FahrenheitToCelsius(temperatureInFahrenheit) : temperatureInFahrenheit;
        }

        public static decimal CelsiusToFahrenheitDifference(decimal differenceInCelsius) {
            return differenceInCelsius * 1.8m;
        }

        public static double CelsiusToFahrenheitDifference(double differenceInCelsius) {
            return differenceInCelsius * 1.8;
        }

        public static decimal FahrenheitToCelsiusDifference(decimal differenceInFahrenheit) {
            return differenceInFahrenheit / 1.8m;
        }

        public static double CelsiusToFahrenheit(double temperatureInCelsius) {
            return (temperatureInCelsius * 1.8) + 32;
        }
    }
}

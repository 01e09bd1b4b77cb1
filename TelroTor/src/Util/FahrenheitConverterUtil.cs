/*
 * Converts values to Celsius when the fahrenheit flag is set, delegating to ConvertUtil; otherwise
 * values pass through unchanged.
 */
namespace TelroTor.Util
{
    public class FahrenheitConverterUtil
    {

        public static decimal FromFahrenheit(decimal value, bool fahrenheit, Source source)
        {
            // Attenuation is returned as given regardless of the flag, so only the other sources
            // are converted.
            if (source == Source.Attenuation)
                return value;

            if (fahrenheit)
                return ConvertUtil.FahrenheitToCelsius(value);
            return value;
        }

        public static decimal FromFahrenheit(decimal value, bool fahrenheit)
        {
            if (fahrenheit)
                return ConvertUtil.FahrenheitToCelsius(value);
            return value;
        }
        /// <summary>
        /// Converts via FahrenheitToCelsiusDifference instead of FahrenheitToCelsius; the Source
        /// overload below also leaves Attenuation unchanged.
        /// </summary>
        internal static decimal FromFahrenheitDifference(decimal value, bool fahrenheit)
        {
            if (fahrenheit)
                return ConvertUtil.FahrenheitToCelsiusDifference(value);
            return value;
        }

        internal static decimal FromFahrenheitDifference(decimal value, bool fahrenheit, Source source)
        {
            if (source == Source.Attenuation)
                return value;

            if (fahrenheit)
                return ConvertUtil.FahrenheitToCelsiusDifference(value);
            return value;
        }
    }
}

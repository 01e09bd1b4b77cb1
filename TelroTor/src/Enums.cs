/*
 * Extension helpers that pick a display unit for a source and classify pin functions; attenuation
 * always reads in percent, other sources as temperature.
 */
namespace TelroTor
{
    internal static class Enums {
        public static Unit GetUnit(this Source source) { return source == Source.Attenuation ? Unit.Percent : Unit.Celsius; }
        /// <summary>
        /// The fahrenheit flag only matters for non-attenuation sources.
        /// </summary>
        public static Unit GetUnit(this Source source, bool fahrenheit) { return source == Source.Attenuation ? Unit.Percent : fahrenheit ? Unit.Fahrenheit : Unit.Celsius; }
        /// <summary>
        /// Every function except Alarm counts as an input.
        /// </summary>
        public static bool IsInput(this IOPinFunction function) { return function != IOPinFunction.Alarm; }
    }
}

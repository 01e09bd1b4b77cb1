/*
 * Helpers shared by the option forms. They format numbers for display, bind an enum to a ComboBox
 * with localized texts, clamp values into a NumericUpDown, and pass values through ConvertUtil
 * unless the source is Attenuation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelroTor.Util;

namespace TelroTor
{
    public class FormUtil
    {
        public const string DOUBLE_FORMAT = "0.0";

        /// <summary>
        /// Rounds to one decimal and left-pads to six characters so that values line up; 3.14159
        /// becomes "   3.1". The decimal separator follows the current culture.
        /// </summary>
        public static string FormatDouble(double d)
        {
            return d.ToString(DOUBLE_FORMAT).PadLeft(6);
        }

        public static void BindEnumToComboBox<T>(ComboBox comboBox)
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("Type  is not Enum");

            // Repeated calls leave an existing full binding in place. The handler is removed
            // before it is added, so it stays attached only once however often this runs.
            if (!isAlreadyFilled<T>(comboBox))
                comboBox.DataSource = Enum.GetValues(typeof(T));
            // Mono's ComboBox does not show items through their TypeConverter, so the display texts
            // are given here.
            comboBox.Format -= FormatEnum;
            comboBox.Format += FormatEnum;
        }

        private static void FormatEnum(object sender, ListControlConvertEventArgs e)
        {
            e.Value = Infralution.Localization.ResourceEnumConverter.ConvertToString((Enum)e.ListItem);
        }

        /// <summary>
        /// True only when DataSource is non-null and contains every value of T; extra items in it
        /// do not matter.
        /// </summary>
        private static bool isAlreadyFilled<T>(ComboBox comboBox)
        {
            var boundValues = true;
            var values = (T[])comboBox.DataSource;
            if (values == null)
                boundValues = false;
            else
            {
                foreach (T enumValue in Enum.GetValues(typeof(T)))
                {
                    boundValues &=  values.Contains(enumValue);
                }
            }
            return boundValues;
        }

        public static void SetNumericUpDown(NumericUpDown numericUpdown, decimal value)
        {
            // Clamps into the control's range, because assigning Value outside Minimum..Maximum
            // throws; with a range of 0..20, a value of 25 is stored as 20.
            if (value < numericUpdown.Minimum)
            {
                numericUpdown.Value = numericUpdown.Minimum;
            }
            else if (value > numericUpdown.Maximum)
            {
                numericUpdown.Value = numericUpdown.Maximum;
            }
            else
            {
                numericUpdown.Value = value;
            }
        }

        public static decimal ConvertDifference(decimal value, bool fahrenheit, Source source)
        {
            // Attenuation values pass through unchanged; every other source goes through
            // ConvertUtil with the fahrenheit flag.
            if (source == Source.Attenuation)
                return value;
            else
                return ConvertUtil.ConvertDifference(value, fahrenheit);
        }

        public static decimal Convert(decimal value, bool fahrenheit, Source source)
        {
            if (source == Source.Attenuation)
                return value;
            else
                return ConvertUtil.ConvertTemperature(value, fahrenheit);
        }
    }
}

using System;
using Infralution.Localization;

namespace TelroTor
{
    /// <summary>
    /// Shows the program's enums with the display texts of its resources ("EnumName_Value"), in the
    /// current language.
    /// </summary>
    public class LocalizedEnumConverter : ResourceEnumConverter
    {
        public LocalizedEnumConverter(Type type) : base(type, Properties.Resources.ResourceManager)
        {
        }
    }
}

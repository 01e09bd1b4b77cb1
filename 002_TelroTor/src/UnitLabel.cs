using System.Windows.Forms;
using Infralution.Localization;

namespace TelroTor
{
    /// <summary>
    /// A label that shows its unit in brackets, e.g. "[°C]".
    /// </summary>
    public class UnitLabel : Label
    {
        private Unit unit;

        public Unit Unit
        {
            get { return unit; }
            set
            {
                unit = value;
                Text = "[" + ResourceEnumConverter.ConvertToString(value) + "]";
            }
        }
    }
}

using System.Windows.Forms;
using Infralution.Localization;

namespace TelroTor
{
    /// <summary>
    /// A label that shows its unit in brackets, e.g. "[°C]"; hysteresis units show their own text.
    /// A text given to it (from the form's resources) stays in front as a caption, e.g.
    /// "Threshold [°C]", also when the language switch sets it again.
    /// </summary>
    public class UnitLabel : Label
    {
        private Unit unit;
        private string caption = "";

        public Unit Unit
        {
            get { return unit; }
            set
            {
                unit = value;
                ShowCaptionAndUnit();
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                caption = value ?? "";
                ShowCaptionAndUnit();
            }
        }

        private void ShowCaptionAndUnit()
        {
            string suffix = "[" + ResourceEnumConverter.ConvertToString(unit) + "]";
            base.Text = caption.Length == 0 ? suffix : caption + " " + suffix;
        }
    }
}

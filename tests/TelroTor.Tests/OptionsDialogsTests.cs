/*
 * Checks the layout and translation of the option, information and loop maintenance dialogs and of
 * the row controls, all created without a device and without being shown. Windows builds each
 * control the way its caller does. Parts walks each control's children recursively, but does not
 * go into up-down and combo boxes. One test checks size, containment, overlap with siblings and
 * that texts are present. The other builds two controls under the German UI culture and compares
 * their texts.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelroTor.Tests
{
    public class OptionsDialogsTests
    {
        // The option, information and loop maintenance dialogs and the output/graph row controls, as
        // their callers create them (no device needed).
        private static Control[] Windows()
        {
            // The information form gets a DeviceInfo filled in by hand, with three model strings,
            // so it can be built without reading a sensor.
            var state = TestState.New();
            var info = new DeviceInfo { IsLoaded = true, ModelStrings = new[] { "A", "B", "C" }, ModelInfo = new ModelInfo() };
            return new Control[] {
                new GeneralOptionsForm(), new GraphOptionsForm(state, new List<Device>(), null),
                new InformationForm(state, info, null), new LoopMaintenanceForm(),
                new GraphOptionsControl(), new OutputControl(), new AlarmOutputControl() };
        }

        /// <summary>
        /// Up-down and combo boxes are treated as leaves: their inner parts belong to the control
        /// itself and are not checked against the dialog's layout rules.
        /// </summary>
        private static IEnumerable<Control> Parts(Control parent)
        {
            if (parent is UpDownBase || parent is ComboBox)
                return Enumerable.Empty<Control>();
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Parts(c)));
        }

        [Fact]
        public void EveryControlIsSizedInsideItsParentApartFromItsNeighboursAndLabelled()
        {
            foreach (var window in Windows())
            {
                foreach (var c in Parts(window))
                {
                    // The failure message names the window, the control, its bounds and its
                    // parent's client size, so a failing layout is easy to find.
                    string where = window.Name + "." + c.Name + " " + c.Bounds + " in " + c.Parent.ClientSize;
                    Assert.True(c.Width > 0 && c.Height > 0, where);
                    // The whole control must lie within its parent's client area; a control partly
                    // outside it would be clipped.
                    Assert.True(c.Left >= 0 && c.Top >= 0 && c.Right <= c.Parent.ClientSize.Width
                            && c.Bottom <= c.Parent.ClientSize.Height, where);
                    // The analog and alarm settings share one place; only one of them is shown.
                    Assert.DoesNotContain(c.Parent.Controls.Cast<Control>(), o => o != c
                            && !(o is UserControl && c is UserControl) && o.Bounds.IntersectsWith(c.Bounds));
                    // Graph rows: the colour button and the check boxes sit under the header texts.
                    bool untitled = window is GraphOptionsControl && c is ButtonBase;
                    if ((c is Label || c is ButtonBase || c is GroupBox) && !untitled)
                        Assert.False(string.IsNullOrWhiteSpace(c.Text), where);
                }
                // Only top-level forms need a title; the row controls are UserControls and have
                // none.
                Assert.True(!(window is Form) || window.Text.Length > 0, window.Name);
                window.Dispose();
            }
        }

        [Fact]
        public void DialogsOpenedUnderGermanShowGermanTexts()
        {
            // Only the UI culture is changed, because translated resources are chosen by it. The
            // old value is restored in finally so that other tests keep their language.
            var previous = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                using (var options = new GeneralOptionsForm())
                using (var row = new GraphOptionsControl())
                {
                    Assert.Equal("Allgemeine Einstellungen", options.Text);
                    Assert.Equal("Abbrechen", options.Controls["ExitButton"].Text);
                    var yAxis = (ComboBox)row.Controls["YAxisComboBox"];
                    // The Y-axis choices must be the German strings, in this order.
                    Assert.Equal(new object[] { "Primär", "Sekundär" }, yAxis.Items.Cast<object>());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = previous;
            }
        }
    }
}

/*
 * Options dialog that edits State.Preferences directly: each checkbox writes its preference as
 * soon as it changes, and the Fahrenheit box also sends the setting to the device manager. OK and
 * Exit only close the form, so there is nothing to commit or roll back.
 */
using TelroTor.Util;
using System;
using System.IO;
using System.Windows.Forms;

namespace TelroTor
{
    public partial class GeneralOptionsForm : Form
    {
        private State state;

        public GeneralOptionsForm()
        {
            InitializeComponent();
        }

        public GeneralOptionsForm(State state)
        {
            this.state = state;
            InitializeComponent();
            // Runs after InitializeComponent because it needs the checkboxes. Any Checked value it
            // changes raises CheckedChanged, so the handlers write the same preferences back.
            Fill();
        }

        private void Fill()
        {
            AutoStartCheckBox.Checked = state.Preferences.AutoStart;
            FahrenheitCheckBox.Checked = state.Preferences.Fahrenheit;
            autoApplyCheckBox.Checked = state.Preferences.AutoApply;
        }

        private void AutoStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            state.Preferences.AutoStart = AutoStartCheckBox.Checked;
        }

        private void FahrenheitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            state.Preferences.Fahrenheit = FahrenheitCheckBox.Checked;

            // The preference is stored before the device call, so an IOException leaves it changed
            // and is only reported through ShowError.
            try
            {
                state.DeviceManager.SetFahrenheit(FahrenheitCheckBox.Checked);
            }
            catch( IOException ex)
            {
                state.ShowError(ex);
            }
            
        }

        private void OkayButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void autoApplyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            state.Preferences.AutoApply = autoApplyCheckBox.Checked;
        }
    }
}

using System;
using System.Reflection;
using System.Windows.Forms;

namespace TelroTor
{
    /// <summary>
    /// The program's name and version, read from the assembly.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            ProductNameLabel.Text = Application.ProductName;
            VersionValueLabel.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace TelroTor
{
    /// <summary>
    /// Slope selection: the two points of a line, edited in a property grid.
    /// </summary>
    public partial class IOCurveSelectionForm : Form
    {
        private Line line = new Line();

        public IOCurveSelectionForm()
        {
            InitializeComponent();
            LinePropertyGrid.SelectedObject = line;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System.Windows.Forms;

namespace TelroTor
{
    /// <summary>
    /// A small modal question with a choice: the text, a combo box of the items and OK/Cancel.
    /// </summary>
    public partial class MessageComboBox : Form
    {
        public MessageComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the chosen item, or "" when the dialog is cancelled. The first item is
        /// preselected.
        /// </summary>
        public static string ShowDialog(string text, string[] items, string caption)
        {
            using (var form = new MessageComboBox())
            {
                form.Text = caption;
                form.MessageLabel.Text = text;
                form.ItemsComboBox.Items.AddRange(items);
                if (items.Length > 0)
                {
                    form.ItemsComboBox.SelectedIndex = 0;
                }
                if (form.ShowDialog() == DialogResult.OK && form.ItemsComboBox.SelectedItem != null)
                {
                    return (string)form.ItemsComboBox.SelectedItem;
                }
                return "";
            }
        }
    }
}

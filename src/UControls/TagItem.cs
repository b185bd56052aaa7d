/*
 * Shows one tag, with the delete button 2 pixels past the label's preferred width and the control
 * ending 3 pixels after the button.
 */
using System.Windows.Forms;

namespace Sanderling.UControls
{
    public partial class TagItem : UserControl
    {
        public TagItem(string tag)
        {
            InitializeComponent();
            TagLabel.Text = tag;
            DeleteButton.Left = TagLabel.Left + TagLabel.PreferredWidth + 2;
            Width = DeleteButton.Right + 3;
        }
    }
}

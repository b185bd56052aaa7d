/*
 * A row that shows the given message beside public Yes and No buttons, whose clicks callers wire
 * up.
 */
using System.Windows.Forms;

namespace Sanderling.UControls.Helpers
{
    public partial class QueueItemConfirmCancel : UserControl
    {
        public QueueItemConfirmCancel(string msg)
        {
            InitializeComponent();
            labelMessage.Text = msg;
        }
    }
}

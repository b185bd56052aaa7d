/*
 * A queue row that only displays the given message in bold white.
 */
using System.Windows.Forms;

namespace Sanderling.UControls.Helpers
{
    public partial class QueueItemMessage : UserControl
    {
        public QueueItemMessage(string msg)
        {
            InitializeComponent();
            labelMessage.Text = msg;
        }
    }
}

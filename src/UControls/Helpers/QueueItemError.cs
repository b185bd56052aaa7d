/*
 * A queue row showing the given url as one that could not be synced.
 */
using System.Windows.Forms;

namespace Sanderling.UControls.Helpers
{
    public partial class QueueItemError : UserControl
    {
        public QueueItemError(string url)
        {
            InitializeComponent();
            labelUrl.Text = url;
        }
    }
}

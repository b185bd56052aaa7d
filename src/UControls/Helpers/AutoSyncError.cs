/*
 * An overlay saying AutoSync stopped. Its restart button raises the static AutoSyncRestartRequest
 * event, which all instances share, and does nothing if no one subscribed.
 */
using System;
using System.Windows.Forms;

namespace Sanderling.UControls.Helpers
{
    public partial class AutoSyncError : UserControl
    {
        public static event AutoSyncRestartRequestEventHandler AutoSyncRestartRequest;

        public AutoSyncError()
        {
            InitializeComponent();
        }

        private void buttonRestart_Click(object sender, EventArgs e)
        {
            if (AutoSyncRestartRequest != null)
            {
                AutoSyncRestartRequest();
            }
        }
    }
}

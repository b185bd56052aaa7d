/*
 * Shows counts of shared tracks and users fetched from Api. The constructor registers the control
 * in SanderlingUI.Loadables. Initialize fetches the counts once and then again every
 * Config.StatUpdateTime milliseconds.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Sanderling.UControls
{
    public partial class Statistics : UserControl, IRequiresInit
    {
        public Statistics()
        {
            InitializeComponent();
            SanderlingUI.Loadables.Add(this);
        }

        public void Initialize()
        {
            getCounts();
            var timer = new Timer();
            timer.Interval = Config.StatUpdateTime;
            timer.Tick += (sender, e) => getCounts();
            timer.Start();
        }

        private void getCounts()
        {
            string tracks = null, users = null;
            // The API calls run on a background worker. The completion handler sets the labels,
            // and it runs on the UI thread when the worker is started from it.
            var worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                // Failures are swallowed. If the track call succeeds and the user call throws,
                // only the track label updates, and labels otherwise keep their last value or "-".
                try
                {
                    tracks = Api.GetTrackCount().Status;
                    users = Api.GetUserCount().Status;
                }
                catch
                {
                }
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (tracks != null) labelTrackCount.Text = tracks;
                if (users != null) labelUserCount.Text = users;
            };
            worker.RunWorkerAsync();
        }
    }
}

/*
 * Shows AutoSync's state in a status label and a track panel, driven by static AutoSync events
 * that the constructor subscribes to. Status-only events hide the track panel. An update fills in
 * the track details and resets progress to 0, and later item-progress events move the bar. Each
 * AutoSync handler updates controls through InvokeIfRequired. On an error, a new AutoSyncError
 * overlay replaces the previous one, and a restart request from that overlay removes it.
 */
using System;
using System.Windows.Forms;
using Sanderling.Objects;

namespace Sanderling.UControls
{
    public partial class AutoSyncWidget : UserControl
    {
        public static event AutoSyncWidgetSkipRequestEventHandler AutoSyncWidgetSkipRequest;

        /// <summary>
        /// Holds the overlay now shown, so that the next error or a restart request can remove it.
        /// </summary>
        private Helpers.AutoSyncError error;

        public AutoSyncWidget()
        {
            InitializeComponent();
            AutoSync.AutoSyncIsTurnedOff += () => showStatus("AutoSync is off");
            AutoSync.AutoSyncPending += () => showStatus("Looking for new music ..");
            // a tick already under way when AutoSync is turned off arrives after "off": drop it
            AutoSync.AutoSyncTimeOutUpdate += (secondsLeft) => this.InvokeIfRequired(() =>
            {
                // Integer division and remainder split the seconds, so 125 gives 125/60 = 2 and
                // 125%60 = 5, shown as "Next sync in 02:05".
                if (AutoSync.IsSubscribing() || AutoSync.FriendshipOn())
                    showStatus(string.Format("Next sync in {0:00}:{1:00}", secondsLeft / 60, secondsLeft % 60));
            });
            AutoSync.AutoSyncUpdate += autoSyncUpdate;
            AutoSync.AutoSyncItemProgress += autoSyncItemProgress;
            AutoSync.AutoSyncError += () => this.InvokeIfRequired(() =>
            {
                // Removing the old overlay before creating a new one stops repeated errors from
                // stacking overlays.
                this.Remove(error);
                error = new Helpers.AutoSyncError();
                this.BringForward(error);
            });
            Helpers.AutoSyncError.AutoSyncRestartRequest += () => this.InvokeIfRequired(() => this.Remove(error));
        }

        private void showStatus(string status)
        {
            this.InvokeIfRequired(() =>
            {
                labelStatus.Text = status;
                panelTrack.Visible = false;
            });
        }

        private void autoSyncUpdate(AutoSyncUpdateObject update)
        {
            this.InvokeIfRequired(() =>
            {
                labelStatus.Text = "Syncing";
                labelTitle.Text = update.Track.Title;
                labelArtist.Text = "by " + update.Track.Artist;
                // A Friend source reads "from <name>" and any other source type reads "genre
                // <name>".
                labelSource.Text = (update.SourceType == SourceType.Friend ? "from " : "genre ") + update.SourceName;
                ProgressBar.Value = 0;
                labelPercent.Text = "0%";
                panelTrack.Visible = true;
            });
        }

        private void autoSyncItemProgress(SyncStatusObject status)
        {
            this.InvokeIfRequired(() =>
            {
                // Percent arrives as a string, and decimal.Parse throws on text that is not a
                // number.
                decimal percent = decimal.Parse(status.Percent);
                // Rounding is away from zero, so "42.5" puts the bar at 43 while the label still
                // reads "42.5%".
                ProgressBar.Value = (int)Math.Round(percent, MidpointRounding.AwayFromZero);
                labelPercent.Text = percent + "%";
            });
        }

        private void buttonSkip_Click(object sender, EventArgs e)
        {
            // With no subscribers the event is null, so a click does nothing.
            if (AutoSyncWidgetSkipRequest != null)
            {
                AutoSyncWidgetSkipRequest();
            }
        }
    }
}

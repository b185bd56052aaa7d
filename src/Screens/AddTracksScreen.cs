/*
 * Lets the user queue new track urls by dragging text onto a panel or by typing a url and pressing
 * Sync. The constructor registers the screen in SanderlingUI.Loadables and Queues, so the main
 * form initializes it and asks its queue about urls. Each url is normalized, rejected if already
 * in local storage or in the queue, and otherwise added as a QueueItem; an item's info request
 * fills a details panel and slides it down. Initialize also feeds tracks announced by
 * HomeScreen.LatestTrackAdded into the queue unless AutoSync is already processing them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sanderling.UControls;
using Transitions;
using Sanderling.Models;
using System.Linq;
using Sanderling.Forms;

namespace Sanderling.Screens
{
    public partial class AddTracksScreen : UserControl, IRequiresInit, ICanCheckQueue
    {
        private QueuePanel queue;
        private TrackDetailsScreen trackDetailsScreen;
        private ContextHelpForm help;

        /// <summary>
        /// start_left places the screen horizontally off-screen until the menu brings it into view.
        /// </summary>
        public AddTracksScreen(int start_left)
        {
            InitializeComponent();
            this.Left = start_left;
            queue = new QueuePanel(234, Color.CornflowerBlue);
            this.Controls.Add(queue);
            queue.Location = new Point(99, 136);
            SanderlingUI.Loadables.Add(this);
            SanderlingUI.Queues.Add(this);
        }

        public void Initialize()
        {
            this.flashMessageUrlError1.SetTime(4);
            this.trackDetailsScreen = new TrackDetailsScreen();
            // The details panel is parked one screen-height above until an info request slides it
            // down.
            this.BringForward(this.trackDetailsScreen, top:this.Height * -1, left:99);
            HomeScreen.LatestTrackAdded += (trackData) =>
                {
                    if (!AutoSync.IsProcessingTrack(trackData.Url)) // Check if this track was already added
                    {
                        var qi = new QueueItem(trackData);
                        // Only items that come from HomeScreen are marked to reduce the sync
                        // count.
                        qi.ReducesSyncCount = true;
                        this.queue.AddNewQueueItem(qi);
                    }   
                };
        }

        /// <summary>
        /// Answers for SanderlingUI.IsTrackInQueue from the urls the queue panel reports as active.
        /// </summary>
        public bool IsTrackInQueue(string url)
        {
            return queue.GetActiveUrls().Contains(url);
        }

        private void panelDropNewUrl_DragEnter(object sender, DragEventArgs e)
        {
            // Only text drops are accepted; anything else shows the no-drop effect.
            if(e.Data.GetDataPresent(DataFormats.Text)) { e.Effect = DragDropEffects.Copy; }
            else { e.Effect = DragDropEffects.None; }
        }

        private void panelDropNewUrl_DragDrop(object sender, DragEventArgs e)
        {
            addNewQueueItem((string)e.Data.GetData(DataFormats.Text));
        }

        private void buttonStartSync_Click(object sender, EventArgs e)
        {
            // Empty input is ignored. Other input is cleared after the add attempt, even when it
            // is rejected as a duplicate.
            if (!String.IsNullOrEmpty(textBoxUrl.Text))
            {
                addNewQueueItem(textBoxUrl.Text);
                textBoxUrl.Clear();
            }
        }

        private void addNewQueueItem(string url)
        {
            if (url.StartsWith("www")) { url = "http://" + url; }
            if (confirmUniqueUrl(url))
            {
                var item = new QueueItem(url);
                item.QueueItemRequestForInfo += queueItemRequestInfo;
                this.queue.AddNewQueueItem(item);
            }
        }

        /// <summary>
        /// A url already in storage shows the flash message. A url already in the queue is rejected
        /// without a message.
        /// </summary>
        private bool confirmUniqueUrl(string url)
        {
            if(!SanderlingUI.LocalStorage.IsTrackUnique(url))
            {
                flashMessageUrlError1.ShowFlashMessage(); // Show a message that this url has already been added
                return false;
            }
            return queue.IsUrlUnique(url);
        }

        private void queueItemRequestInfo(QueueItem item)
        {
            this.trackDetailsScreen.SetScreenDetails(item);
            this.trackDetailsScreen.SlideDown();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            help = new ContextHelpForm("Help - New Music", "Creating new music",
            "On this screen you can create new music by dragging and dropping music video urls from sites like YouTube or SoundCloud.\n\nIf you can't drag and drop, simply copy and paste the desired url into the text box and click \"sync\".\n\nYou can sync multiple tracks at the same time. To raise or lower the number of simultaneous syncs, change the \"Max simultaneous syncs\" setting on the Settings screen.", 350);
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // on close, hence the explicit Dispose.
            help.ShowDialog();
            help.Dispose();
        }
    }
}

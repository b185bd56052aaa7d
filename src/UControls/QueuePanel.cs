/*
 * Scrollable panel that stacks QueueItem rows in a one-column table and starts their downloads
 * while a shared static slot count stays under the "maxsyncs" setting. New items wait in a list.
 * executeNext reserves a slot and starts the oldest waiting item, or lets the new item fetch only
 * its file name when no slot is free. When an item completes, its slot is released, and the static
 * CurrentSyncCountReduced event makes every panel instance try to start its next item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Sanderling.Models;

namespace Sanderling.UControls
{
    public class QueuePanel : Panel
    {
        public static event CurrentSyncCountReducedEventHandler CurrentSyncCountReduced;
        /// <summary>
        /// Shared by all panels; the shown methods change it only under lockObject.
        /// </summary>
        public static int CurrentSyncCount = 0;

        private TableLayoutPanel queueItemContainer;
        private List<QueueItem> queue;
        private static object lockObject = new object();

        public QueuePanel(int height, Color backColor)
        {
            this.SuspendLayout();
            this.Height = height;
            this.Width = 528;
            BackColor = Color.Transparent;
            AutoScroll = true;

            queueItemContainer = makeContainer(backColor);
            this.BringForward(queueItemContainer);

            this.ResumeLayout(false);

            queue = new List<QueueItem>();
            // This is a static event, so Dispose must unsubscribe, or the handler list keeps this
            // panel alive and calling executeNext.
            CurrentSyncCountReduced += currentSyncCountReduced;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CurrentSyncCountReduced -= currentSyncCountReduced;
            base.Dispose(disposing);
        }

        #region general methods

        /// <summary>
        /// Returns only waiting items, because getNextFromQueue takes started items out of queue.
        /// </summary>
        public List<string> GetActiveUrls()
        {
            return queue.Select(q => q.TrackData.Url).ToList();
        }

        public static bool CanExecuteDownload()
        {
            lock (lockObject)
            {
                // The check and the increment share one lock, so the last slot goes to one caller.
                // For example, maxsyncs 3 with a count of 2 returns true and leaves the count at
                // 3.
                var can = CurrentSyncCount < int.Parse(Settings.Get("maxsyncs").Value);
                if (can) CurrentSyncCount++;
                return can;
            }
        }

        public static void TrackSyncComplete()
        {
            lock (lockObject) 
            { 
                CurrentSyncCount--;
            }
            // Raised after the lock is released; every subscribed panel then runs executeNext.
            notifyCompletionOfTrack();
        }

        #endregion

        #region Event Handlers

        public void AddNewQueueItem(QueueItem item)
        {
            item.QueueItemComplete += queueItemComplete;
            queueItemContainer.Controls.Add(item);

            addToQueue(item);
            // The new item is queued last, so executeNext may start an older waiting item instead
            // of this one.
            executeNext(item);
        }

        #endregion

        #region Helper Methods

        public bool IsUrlUnique(string url)
        {
            // Checks every row, running or waiting, by the Tag set to its URL; the foreach cast
            // throws if a child isn't a QueueItem.
            foreach (QueueItem item in queueItemContainer.Controls)
            {
                if ((string)item.Tag == url)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Private Methods

        private TableLayoutPanel makeContainer(Color backColor)
        {
            queueItemContainer = new TableLayoutPanel();
            queueItemContainer.ColumnCount = 1;

            queueItemContainer.AutoSize = true;
            queueItemContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // AddRows with GrowAndShrink adds a row per item and shrinks on removal, so the
            // panel's AutoScroll takes over past its height.
            queueItemContainer.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            queueItemContainer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            queueItemContainer.Padding = new Padding(0, 2, 0, 2);

            queueItemContainer.BackColor = backColor;

            return queueItemContainer;
        }

        private void addToQueue(QueueItem item)
        {
            queue.Add(item);
        }

        private void removeFromQueue(QueueItem item)
        {
            if (queue.Contains(item)) queue.Remove(item);
        }

        private void executeNext(QueueItem currentItem = null)
        {
            if (queue.Count == 0) return;

            // A true result has already reserved a slot.
            if (CanExecuteDownload())
            {
                QueueItem next;
                if ((next = getNextFromQueue()) != null)
                    next.Start();
            }
            else if(currentItem != null)
            {
                // With no slot, the new item only fetches its file name and stays in queue for a
                // later executeNext.
                currentItem.QueuedStart();
            }
        }

        private QueueItem getNextFromQueue()
        {
            QueueItem next = null;
            if (queue.Count > 0)
            {
                next = queue[0];
                queue.Remove(next);
            }

            return next;
        }

        private void queueItemComplete(QueueItem item)
        {
            queueItemContainer.Controls.Remove(item);
            removeFromQueue(item);
            item.QueueItemComplete -= queueItemComplete;
            item.Dispose();

            item = null;
            // Every completed row releases a slot, and that in turn lets each panel start its next
            // item.
            TrackSyncComplete();
        }

        private void currentSyncCountReduced()
        {
            executeNext();
        }

        private static void notifyCompletionOfTrack()
        {
            if (CurrentSyncCountReduced != null) CurrentSyncCountReduced();
        }

        #endregion
    }
}

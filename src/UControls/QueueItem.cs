/*
 * Row control for one track download. Start runs a full sync process, whose status events drive
 * the progress bar and whose completion leads to a commit once the download is Complete and a
 * title is known. The title comes from the constructor or later from SetTrackData after the item
 * raises QueueItemRequestForInfo, so both paths call tryCommit and whichever happens second
 * commits. QueuedStart only fetches the temporary file name while the item waits for a slot.
 * Overlays are child controls brought in front of the row, and QueueItemComplete tells the owning
 * panel to remove the row.
 */
using Sanderling.Models;
using Sanderling.UControls.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sanderling.Objects;

namespace Sanderling.UControls
{
    public partial class QueueItem : UserControl
    {
        public Track TrackData;
        /// <summary>
        /// When true, an error marks the URL dead, and the value is passed to CommitNewTrack.
        /// </summary>
        public bool ReducesSyncCount;

        public event QueueItemCompleteEventHandler QueueItemComplete;
        public event QueueItemRequestForInfoEventHandler QueueItemRequestForInfo;

        /// <summary>
        /// Current text overlay; newMessage replaces it and the first status update removes it.
        /// </summary>
        private QueueItemMessage message;
        private QueueItemConfirmCancel confirmCancel;
        private QueueItemError error;
        private SyncProcess syncProcess;
        /// <summary>
        /// Set only in completed(); tryCommit and the cancel prompt both test it for Complete.
        /// </summary>
        private SyncStatus currentStatus;
        private bool paused;
        private int timeout = 60;
        private string tempFileName;
        
        public QueueItem(string url)
        {
            InitializeComponent();
            
            TrackData = new Track() { Url = url };
            // QueuePanel.IsUrlUnique compares this Tag against new URLs.
            Tag = url;

            newMessage("Queued");
        }

        /// <summary>
        /// Runs the url constructor first, then replaces its placeholder Track with the full one.
        /// </summary>
        public QueueItem(Track trackData) : this(trackData.Url)
        {
            TrackData = trackData;
            LabelTitle.Text = TrackData.Title;
            LabelArtist.Text = trackData.Artist;
        }

        public void Start()
        {
            newMessage("Loading");
            syncProcess = new SyncProcess(SyncProcessType.SyncTrack, TrackData.Url, null, timeout);
            syncProcess.SyncProcessTimeOutExceeded += timeoutExceeded;
            syncProcess.SyncProcessStatusUpdate += statusUpdate;
            syncProcess.SyncProcessFileNameAcquired += fileNameAcquired;
            syncProcess.SyncProcessCompleted += completed;
            syncProcess.Start(false);
        }

        public void QueuedStart()
        {
            // Only the file-name and timeout handlers are attached, so this process never updates
            // progress or reaches completed(); the download itself begins when Start later
            // replaces syncProcess.
            syncProcess = new SyncProcess(SyncProcessType.GetFileName, TrackData.Url, null, timeout);
            syncProcess.SyncProcessFileNameAcquired += fileNameAcquired;
            syncProcess.SyncProcessTimeOutExceeded += timeoutExceeded;
            syncProcess.Start(false);
        }

        public string GetTempFileName()
        {
            return tempFileName;
        }

        public void SetTrackData(string title, string artist, string album, string year, List<int> tagIds)
        {
            TrackData.Title = title;
            TrackData.Artist = artist;
            TrackData.Album = album;
            TrackData.Year = year;
            TrackData.TagIds = tagIds.ToArray();
            
            linkLabelAddTrackInfo.Visible = false;
            LabelTitle.Text = TrackData.Title;
            LabelArtist.Text = "by " + TrackData.Artist;

            // Commits now only if the download has already finished; otherwise completed() commits
            // when it arrives.
            tryCommit();
        }

        private void completed()
        {
            currentStatus = syncProcess.GetAsyncResult();
            switch (currentStatus)
            {
                case SyncStatus.Complete: 
                    tryCommit();
                    break;

                case SyncStatus.Canceled:
                    // Pausing kills the process, which ends here as Canceled; the paused flag
                    // keeps the row so Resume can restart it.
                    if(!paused) notifyComplete();
                    break;
                
                case SyncStatus.Error:
                    // The URL is stored as a SkipItem in local storage, and the error overlay
                    // reveals the X button, which then dismisses the row.
                    if (ReducesSyncCount) DataActions.MarkAsDead(TrackData.Url);
                    SanderlingUI.LocalStorage.Add(new SkipItem { Url = TrackData.Url });
                    showError();
                    break;
            }
        }

        private void tryCommit()
        {
            // A download without a title waits for SetTrackData, and metadata without a finished
            // download waits for completed().
            if (TrackData.Title != null && currentStatus == SyncStatus.Complete)
            {
                message = new QueueItemMessage("Saving ..");
                this.BringForward(message);
                message.InvokeIfRequired(() =>
                {
                    // CommitNewTrack runs on the worker thread with the temp file from
                    // fileNameAcquired; an exception it throws arrives as e.Error and shows the
                    // error overlay instead of completing.
                    var worker = new BackgroundWorker();
                    worker.DoWork += (sender, e) =>
                    {
                        TrackData.SourceId = 1;
                        DataActions.CommitNewTrack(tempFileName, TrackData, ReducesSyncCount, true);
                    };
                    worker.RunWorkerCompleted += (sender, e) =>
                    {
                        if (e.Error != null) showError();
                        else notifyComplete();
                    };
                    worker.RunWorkerAsync();
                });
            }
        }

        private void notifyComplete()
        {
            if (QueueItemComplete != null)
            {
                QueueItemComplete(this);
            }
        }

        private void statusUpdate(SyncStatusObject status)
        {
            // marshalled through the item: a hidden child has no handle, and Mono then runs it on this thread
            this.InvokeIfRequired(() =>
            {
                this.Remove(message);
                if (!ProgressBar.Visible)
                {
                    buttonCancel.Visible = true;
                    buttonPauseResume.Visible = true;
                    ProgressBar.Visible = true;
                }
                
                // Percent arrives as text: "42.5" is shown as "42.5%" while the bar gets 43,
                // because the midpoint rounds away from zero. The bar keeps the default 0–100
                // range, so a value outside it throws.
                decimal percent = decimal.Parse(status.Percent);
                int percentRounded = (int)Math.Round(percent, MidpointRounding.AwayFromZero);

                ProgressBar.Value = percentRounded;

                LabelPercent.Text = percent + "%";
                LabelEta.Text = status.Eta;
                labelSpeed.Text = status.Speed;
            });
        }

        private void fileNameAcquired()
        {
            // Stored whether or not a title is known, because the commit needs it.
            tempFileName = syncProcess.TempFileName;
            // With no title yet, the add-info link is shown and the current message slides away to
            // reveal it.
            if (TrackData.Title == null)
            {
                this.InvokeIfRequired(() =>
                {
                    linkLabelAddTrackInfo.Visible = true;
                    if (Controls.Contains(message)) message.Transition("Left", 200, 250, null);
                });
            }
        }

        private void timeoutExceeded()
        {
            syncProcess.ResetTimeout();
            showCancelMessage("This is taking longer than expected. Do you want to cancel?");
        }

        private void buttonPauseResume_Click(object sender, EventArgs e)
        {
            // Resume calls Start, which builds a fresh SyncProcess. Pausing kills the current one
            // but leaves QueuePanel's slot count unchanged.
            if (paused)
            {
                paused = false;
                buttonPauseResume.Text = "Pause";
                Start();
            }
            else
            {
                paused = true;
                buttonPauseResume.Text = "Resume";
                syncProcess.Kill();
            }
        }

        private void newMessage(string msg)
        {
            // Only one message overlay is kept; the old one is removed before the new one is
            // shown.
            this.Remove(message);
            message = new QueueItemMessage(msg);
            this.BringForward(message);
        }

        private void showError()
        {
            error = new QueueItemError(TrackData.Url);
            this.BringForward(error);

            this.InvokeIfRequired(() =>
            {
                buttonCancel.Visible = true;   
            });
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            //if error message exists then we can just raise complete event
            if (Controls.Contains(error)) notifyComplete();
            else showCancelMessage("Track still in progress. Do you want to cancel?");
        }

        private void showCancelMessage(string message)
        {
            confirmCancel = new QueueItemConfirmCancel(message);
            // No only closes the prompt; the process keeps running.
            confirmCancel.buttonCancelNo.Click += (sender, e) => this.Remove(confirmCancel);
            confirmCancel.buttonCancelYes.Click += (sender, e) =>
            {
                // a finished download has no process left whose kill would end the item
                if (paused || currentStatus == SyncStatus.Complete)
                {
                    syncProcess.CleanUp();
                    notifyComplete();
                    return;
                }

                // This branch doesn't raise completion itself; the row goes away only when
                // completed() receives Canceled from the process.
                syncProcess.Kill();
                syncProcess.CleanUp();
            };

            this.BringForward(confirmCancel);
        }

        private void linkLabelAddTrackInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (QueueItemRequestForInfo != null)
            {
                // The subscriber receives this item; SetTrackData is the shown way to supply
                // metadata and let a finished download commit.
                QueueItemRequestForInfo(this);
            }
        }
    }
}

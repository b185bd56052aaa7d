/*
 * Commits a newly downloaded track. The commit assigns a local id, optionally registers the track
 * with the server, moves the temp file into the library and tags it, stores the record, optionally
 * spends one of the user's syncs, and raises NewTrackCommitedToLibrary. MarkAsDead reports a URL
 * to the server on a worker thread without waiting. The file also declares the delegate types used
 * as event signatures throughout the application.
 */
using Sanderling.Models;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace Sanderling {
    public static class DataActions {
        public static event NewTrackCommitedToLibraryEventHandler NewTrackCommitedToLibrary;
 
        /// <summary>
        /// The order matters. FileSync.New runs before LocalStorage.Add, so if moving the file
        /// throws, no record is stored and no event fires. A server failure is swallowed, and the
        /// track is still kept locally.
        /// </summary>
        public static void CommitNewTrack(string tempFileName, Track trackData, bool syncSpent = false, bool isPlaylist = true) {
            trackData.Id = SanderlingUI.LocalStorage.GetNextTrackId();
            if(isPlaylist) {
                try {
                    trackData.ServerId = Api.AddTrack(SanderlingUI.CurrentUser, trackData).Id;
                }
                catch { }
            }
            // A ServerId of -1 marks a track the server did not register, either because the call
            // failed or because isPlaylist was false. An existing ServerId is kept.
            if(!trackData.ServerId.HasValue) trackData.ServerId = -1;
 
            FileSync.New(tempFileName, trackData);
            SanderlingUI.LocalStorage.Add(trackData);
            if(syncSpent) {
                // The count is floored at zero, but the user record is saved either way.
                if(SanderlingUI.CurrentUser.Syncs > 0) SanderlingUI.CurrentUser.Syncs--;
                SanderlingUI.LocalStorage.Update(SanderlingUI.CurrentUser);
            }
            if(NewTrackCommitedToLibrary != null) NewTrackCommitedToLibrary(trackData);
        }
 
        /// <summary>
        /// Exceptions thrown by Api.MarkAsDead are captured by the BackgroundWorker and, with no
        /// completion handler attached, never reach the caller.
        /// </summary>
        public static void MarkAsDead(string url) {
            var bg = new BackgroundWorker();
            bg.DoWork += (s, e) => {
                Api.MarkAsDead(url);
            };
            bg.RunWorkerAsync();
        }
    }
 
    /// <summary>
    /// These are event signatures shared across the application; the two events above use the first
    /// two.
    /// </summary>
    public delegate void ServerSuggestionsLoadedEventHandler();
    public delegate void NewTrackCommitedToLibraryEventHandler(Track track);
    public delegate void SanderlingClosingEventHandler();
    public delegate void LoadingCompleteEventHander(IRequiresAsyncInit sender);
    public delegate void AccountCreationCompleteEventHandler();
    public delegate void PaypalRequestEventHandler();
    public delegate void PaypalTransactionCompleteEventHandler();
    public delegate void SyncCountIsZeroEventHandler();
    public delegate void SyncCountIsAboveZeroEventHandler();
    public delegate void BonusSyncsAwardedEventHandler();
    public delegate void LatestTrackAddedEventHandler(Track track);
    public delegate void CurrentSyncCountReducedEventHandler();
    public delegate void QueueItemCompleteEventHandler(Sanderling.UControls.QueueItem item);
    public delegate void QueueItemRequestForInfoEventHandler(Sanderling.UControls.QueueItem item);
    public delegate void SyncProcessCompletedEventHandler();
    public delegate void SyncProcessTimeOutExceededEventHandler();
    public delegate void SyncProcessStatusUpdateEventHandler(Sanderling.Objects.SyncStatusObject status);
    public delegate void SyncProcessFileNameAcquiredEventHandler();
    public delegate void TagAddedEventHandler(string tag);
    public delegate void TagRemovedEventHandler(string tag);
    public delegate void AllTagsRemovedEventHandler();
    public delegate void AutoSyncIsTurnedOffEventHandler();
    public delegate void AutoSyncUpdateEventHandler(Sanderling.Objects.AutoSyncUpdateObject update);
    public delegate void AutoSyncItemProgressEventHandler(Sanderling.Objects.SyncStatusObject status);
    public delegate void AutoSyncPendingEventHandler();
    public delegate void AutoSyncTimeOutUpdateEventHandler(int secondsLeft);
    public delegate void AutoSyncErrorEventHandler();
    public delegate void AutoSyncWidgetSkipRequestEventHandler();
    public delegate void AutoSyncRestartRequestEventHandler();
    public delegate void AutoSyncSettingsChangedEventHandler();
    public delegate void FriendActivatedEventHandler();
    public delegate void SubscriptionAddedEventHandler();
}

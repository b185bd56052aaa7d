using Sanderling.Models;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace Sanderling {
    public static class DataActions {
        public static event NewTrackCommitedToLibraryEventHandler NewTrackCommitedToLibrary;
 
        public static void CommitNewTrack(string tempFileName, Track trackData, bool syncSpent = false, bool isPlaylist = true) {
            trackData.Id = SanderlingUI.LocalStorage.GetNextTrackId();
            if(isPlaylist) {
                try {
                    trackData.ServerId = Api.AddTrack(SanderlingUI.CurrentUser, trackData).Id;
                }
                catch { }
            }
            if(!trackData.ServerId.HasValue) trackData.ServerId = -1;
 
            FileSync.New(tempFileName, trackData);
            SanderlingUI.LocalStorage.Add(trackData);
            if(syncSpent) {
                if(SanderlingUI.CurrentUser.Syncs > 0) SanderlingUI.CurrentUser.Syncs--;
                SanderlingUI.LocalStorage.Update(SanderlingUI.CurrentUser);
            }
            if(NewTrackCommitedToLibrary != null) NewTrackCommitedToLibrary(trackData);
        }
 
        public static void MarkAsDead(string url) {
            var bg = new BackgroundWorker();
            bg.DoWork += (s, e) => {
                Api.MarkAsDead(url);
            };
            bg.RunWorkerAsync();
        }
    }
 
    public delegate void ServerSuggestionsLoadedEventHandler();
    public delegate void NewTrackCommitedToLibraryEventHandler(Track track);
}

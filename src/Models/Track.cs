/*
 * A local track record keyed by its local Id, holding server id, URL and metadata. It derives its
 * library path as LibraryRoot\Artist\Title.mp3, with both names made file-safe.
 */
using System;

namespace Sanderling.Models {
    [Serializable]
    public class Track : IIDentifiable {
        public int Id { get; set; }
        /// <summary>
        /// Null until set. DataActions.CommitNewTrack stores -1 when the server did not register
        /// the track.
        /// </summary>
        public int? ServerId { get; set; }
        public int SourceId { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public string Year { get; set; }
        [IgnorePersistance]
        public int[] TagIds { get; set; }

        public virtual object GetId() {
            return Id;
        }

        public string GetDestinationFile() {
            return string.Format("{0}\\{1}.mp3", GetArtistDir(), Title.ToFileName());
        }

        public string GetArtistDir() {
            return string.Format("{0}\\{1}", Config.LibraryRoot, Artist.ToFileName());
        }
    }
}

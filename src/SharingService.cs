/*
 * Returns every stored track whose sourceid is 1 as a new Track holding its server id, URL, title,
 * artist, album and year. A second query per track collects that track's tag ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sanderling.Models;

namespace Sanderling {
    public class SharingService : MarshalByRefObject {
        public List<Track> GetTracks() {
            return SanderlingUI.LocalStorage.Where<Track>("sourceid = @st", new { st = 1 })
                .Select(t => {
                    return new Track() {
                        ServerId = t.ServerId,
                        Url = t.Url,
                        Title = t.Title,
                        Artist = t.Artist,
                        Album = t.Album,
                        Year = t.Year,
                        TagIds = SanderlingUI.LocalStorage.Where<TrackTag>("trackid = @id", new { id = t.Id })
                            .Select(tag => tag.TagId).ToArray()
                    };
                }).ToList();
        }
    }
}

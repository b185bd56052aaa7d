/*
 * Runs on a fresh database that the ScratchStorage base class provides. The first test checks that
 * the file is encrypted and holds the schema with default settings and empty data tables. The
 * second takes a tagged track through add, read, update and delete.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using Sanderling.Models;
using Xunit;

namespace Sanderling.Tests
{
    public class StorageTests : TestHost.ScratchStorage
    {

        [Fact]
        public void FreshDbIsEncryptedWithSchemaAndDefaultSettings()
        {
            // A plain SQLite file starts with the 16-byte header "SQLite format 3\0"; an encrypted
            // one must not.
            var header = new byte[16];
            using (var f = File.OpenRead(Config.DbFile)) f.Read(header, 0, 16);
            Assert.NotEqual("SQLite format 3\0", Encoding.ASCII.GetString(header));
            // A connection from the base connection string must fail as soon as it queries
            // settings.
            using (var plain = new SQLiteConnection(Config.LocalStorageConnectionBase))
            {
                plain.Open();
                var cmd = plain.CreateCommand();
                cmd.CommandText = "select count(*) from settings";
                Assert.ThrowsAny<SQLiteException>(() => cmd.ExecuteScalar());
            }

            var settings = SanderlingUI.LocalStorage.Get<Setting>().ToDictionary(s => s.Id, s => s.Value);
            // Five default settings with these values.
            Assert.Equal(5, settings.Count);
            Assert.Equal("3", settings["maxsyncs"]);
            Assert.Equal("10", settings["maxadditions-friendship"]);
            Assert.Equal("10", settings["maxadditions-subscribing"]);
            Assert.Equal("False", settings["friendship"]);
            Assert.Equal("False", settings["subscribing"]);
            foreach (var table in new[] { "users", "friends", "sources", "tracks", "skipitems", "tracktags" })
                Assert.Empty(SanderlingUI.LocalStorage.Query<object>("select * from " + table, null));
        }

        [Fact]
        public void TrackWithTagsIsAddedReadUpdatedAndDeleted()
        {
            var storage = SanderlingUI.LocalStorage;
            var track = new Track { Id = storage.GetNextTrackId(), ServerId = 7, SourceId = 1, Url = "http://127.0.0.1/a", Title = "One", Artist = "Ann", Album = "", Year = "2001", TagIds = new[] { 3, 5 } };
            storage.Add(track);

            var read = storage.FindById<Track>(track.Id);
            Assert.Equal("One", read.Title);
            Assert.Equal(7, read.ServerId);
            Assert.False(storage.IsTrackUnique(track.Url));
            Assert.Equal(new[] { 3, 5 }, storage.Where<TrackTag>("trackid = @Id", new { Id = track.Id }).Select(t => t.TagId).OrderBy(t => t));

            track.Title = "Two";
            // Update replaces the tag set: after it, only 9 remains, not 3 and 5.
            track.TagIds = new[] { 9 };
            Assert.True(storage.Update(track));
            Assert.Equal("Two", storage.FindById<Track>(track.Id).Title);
            Assert.Equal(new[] { 9 }, storage.Where<TrackTag>("trackid = @Id", new { Id = track.Id }).Select(t => t.TagId));

            Assert.True(storage.Delete(track));
            Assert.True(storage.IsTrackUnique(track.Url));
            // After the delete the next id is Id + 1, so the deleted id is not handed out again.
            Assert.Equal(track.Id + 1, storage.GetNextTrackId());
        }
    }
}

/*
 * Tests the search screen and the home list. Seed posts a track to the service through
 * Api.AddTrack with a unique "?seed=" query in its URL, so each test sees rows of its own.
 * AssertSaved then checks that the library row, its tag rows and its file match the seeded track.
 * Adding a track costs one sync, so each test reads user.Syncs first and puts it back in finally.
 * J4's row counts depend on how many tracks it seeds and on which of them are already in the
 * library.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Sanderling.Models;
using Sanderling.Screens;
using Sanderling.UControls;
using Xunit;
using static Sanderling.Tests.TestHost;

namespace Sanderling.Tests
{
    // J3 (search) and J4 (home), each on tracks it puts on the service stand-in first, so that what
    // other tests added to the service or the library does not change what it sees. Each gives the
    // user's syncs back.
    public class SearchAndHomeTests
    {
        internal static Track Seed(string title, bool tagged = true)
        {
            // The GUID makes each seeded URL unique while all of them point to the same media
            // file.
            var track = new Track { Url = Config.Domain + "media/slow_river.mp3?seed=" + Guid.NewGuid().ToString("N"), Title = title,
                Artist = "Nina Vale Trio", Album = "Late Set", Year = "2015", TagIds = tagged ? new[] { Tags.GetID("Zydeco") } : new int[0] };
            Api.AddTrack(SanderlingUI.CurrentUser, track);
            return track;
        }

        private static void AssertSaved(Track expected)
        {
            // The row is found by URL, which Seed made unique.
            var track = SanderlingUI.LocalStorage.Where<Track>("url = @Url", new { expected.Url }).Single();
            Assert.Equal(new[] { expected.Title, expected.Artist, expected.Album, expected.Year }, new[] { track.Title, track.Artist, track.Album, track.Year });
            Assert.Equal(expected.TagIds, SanderlingUI.LocalStorage.Where<TrackTag>("trackid = @Id", new { track.Id }).Select(t => t.TagId));
            Assert.True(File.Exists(track.GetDestinationFile()));
        }

        [Fact]
        public void J3_SearchListsTheServiceMatchesAndAResultsAddSavesItWithItsDataForOneSync()
        {
            SignedIn();
            var user = SanderlingUI.CurrentUser;
            var syncs = user.Syncs;
            var search = Screen<SearchTracksScreen>("Search");
            var box = Field<ComboBox>(search, "comboBoxSearch");
            var results = Field<SearchResultsScreen>(search, "resultsScreen");
            // Album mode turns its label MediumOrchid and loads album names into the box,
            // including the seeded album.
            Call(Field<Label>(search, "albumSelect"), "OnClick", EventArgs.Empty);
            Assert.Equal(Color.MediumOrchid, Field<Label>(search, "albumSelect").ForeColor);
            Pump(() => box.Items.Contains("Late Set"));
            // Back to title mode before searching.
            Call(Field<Label>(search, "titleSelect"), "OnClick", EventArgs.Empty);

            // a title with a separator is saved under a file name that can hold it; a track with no tags is listed too
            var seeded = Seed("J3 Tide/Ebb " + DateTime.Now.Ticks);
            Seed(seeded.Title + " untagged", false);
            try
            {
                Enter(search, "comboBoxSearch", seeded.Title);
                // Both seeded tracks match, since the untagged one's title extends the tagged
                // one's.
                Pump(() => results.DoneButton.Visible && All<ResultItem>(results).Count() == 2);
                Assert.Equal("title search returned 2 results for \"" + seeded.Title + "\"", results.labelResultMessage.Text);

                // Only the tagged result is added. Wait until it is stored and its queue item is
                // gone.
                All<ResultItem>(results).Single(r => r.TrackData.Url == seeded.Url).AddButton.PerformClick();
                Pump(() => !SanderlingUI.LocalStorage.IsTrackUnique(seeded.Url) && Find<QueueItem>(search) == null);
                AssertSaved(seeded);
                // One sync spent.
                Assert.Equal(syncs - 1, user.Syncs);
            }
            finally
            {
                // Done slides the results up until Top equals -search.Height.
                Press(results, "DoneButton");
                Pump(() => results.Top == -search.Height);
                user.Syncs = syncs;
                SanderlingUI.LocalStorage.Update(user);
            }
        }

        [Fact]
        public void SearchWaitsForTheServiceOffTheWindowThreadAndSaysWhenItCannotBeReached()
        {
            SignedIn();
            var search = Screen<SearchTracksScreen>("Search");
            var results = Field<SearchResultsScreen>(search, "resultsScreen");
            // A listener that is started but never accepted, so the search connects and waits with
            // no reply.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            var domain = Config.Domain;
            // Config.Domain is static, so it is restored in finally.
            Config.Domain = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
            try
            {
                Enter(search, "comboBoxSearch", "Harbour");
                var clock = System.Diagnostics.Stopwatch.StartNew();
                Wait(1000);   // the window goes on pumping while the service keeps it waiting
                // Wait must return within 5000 ms, and the results must still be hidden because
                // the search has not finished.
                Assert.InRange(clock.ElapsedMilliseconds, 0, 5000);
                Assert.False(results.DoneButton.Visible);
            }
            finally
            {
                Config.Domain = domain;
                silent.Stop();
            }
            // After the listener stops, the search is expected to end with the server error
            // message.
            Pump(() => results.DoneButton.Visible);
            Assert.Equal("There was a problem contacting the server", results.labelResultMessage.Text);
            Press(results, "DoneButton");
            Pump(() => results.Top == -search.Height);
        }

        [Fact]
        public void J4_HomeListsTheLatestNotInTheLibraryQueuesAPlusClickAndShowsTheServiceCountsAndSyncsLeft()
        {
            SignedIn();
            var user = SanderlingUI.CurrentUser;
            var syncs = user.Syncs;
            var home = Screen<HomeScreen>("Home");
            var list = Field<ObjectListView>(home, "objectListView1");
            var counter = Find<SyncCounter>(home);
            var stamp = DateTime.Now.Ticks;
            // Nine fresh tracks share one stamp. The owned track is seeded last, then also stored
            // locally with SourceId 1, so it is already in the library.
            var fresh = Enumerable.Range(1, 9).Select(i => Seed("J4 Fresh " + i + " " + stamp)).ToList();
            var owned = Seed("J4 Owned " + stamp);
            owned.Id = SanderlingUI.LocalStorage.GetNextTrackId();
            owned.ServerId = -1;
            owned.SourceId = 1;
            owned.TagIds = new int[0];
            SanderlingUI.LocalStorage.Add(owned);
            Func<string[]> rows = () => list.Items.Cast<OLVListItem>().Select(i => ((Api.Track)i.RowObject).Url).ToArray();
            try
            {
                Call(home, "getLatestTracks");   // what its refresh timer does
                // The list is expected to show eight rows. Owned is newest but excluded, leaving
                // fresh[8] down to fresh[1], so fresh[0] is not shown.
                var latest = fresh.Skip(1).Reverse().Select(t => t.Url).ToArray();   // newest first, the owned one left out
                Pump(() => rows().SequenceEqual(latest));

                var plus = list.Items[0].SubItems[0].Bounds;
                // Clicking the top row's plus cell queues fresh[8].
                Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, plus.X + 5, plus.Y + 5, 0));
                Assert.Contains(All<QueueItem>(Find<AddTracksScreen>(App)), q => q.TrackData.Url == fresh[8].Url);
                // fresh[8] leaves the list and fresh[0] fills the eighth row, giving fresh[7] down
                // to fresh[0].
                Assert.Equal(fresh.Take(8).Reverse().Select(t => t.Url), rows());   // its row gone, topped up

                Pump(() => !SanderlingUI.LocalStorage.IsTrackUnique(fresh[8].Url) && !All<QueueItem>(App).Any(q => q.TrackData.Url == fresh[8].Url));
                AssertSaved(fresh[8]);
                Assert.Equal(syncs - 1, user.Syncs);
                // The counter label shows the reduced count.
                Assert.Equal((syncs - 1).ToString(), Field<Label>(counter, "labelCount").Text);

                var stats = Find<Statistics>(home);
                // The counts are fetched from the API first, and the statistics labels must come
                // to show the same values.
                var tracks = Api.GetTrackCount().Status;
                var users = Api.GetUserCount().Status;
                Call(stats, "getCounts");
                Pump(() => Field<Label>(stats, "labelTrackCount").Text == tracks && Field<Label>(stats, "labelUserCount").Text == users);
            }
            finally
            {
                SanderlingUI.LocalStorage.Delete(owned);
                user.Syncs = syncs;
                SanderlingUI.LocalStorage.Update(user);
                // Refreshes the counter so its label shows the restored syncs.
                Call(counter, "refreshCount");
            }
        }
    }
}

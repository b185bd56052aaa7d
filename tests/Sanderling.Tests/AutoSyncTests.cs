using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sanderling.Models;
using Sanderling.Screens;
using Sanderling.UControls;
using Xunit;
using static Sanderling.Tests.TestHost;

namespace Sanderling.Tests
{
    // J6 and J7 through their screens and AutoSync, the rules AutoSync rests on, and its widget (J8).
    // Each test serves its own tracks from the service stand-in and turns AutoSync off at its end.
    public class AutoSyncTests
    {
        [Fact]
        public void J6_SubscribedGenreGetsUpToTheLimitThenTheCachedRestOnTheNextRound()
        {
            SignedIn();
            var tag = Tags.GetID("Klezmer");
            var urls = new[] { Serve("klezmer_one", tag), Serve("klezmer_two", tag), Serve("klezmer_three", tag) };
            // The limit of 2 per round means three served tracks need two rounds.
            var max = Field<NumericUpDown>(Find<SettingsScreen>(App), "numericMaxSubscribing");
            var before = max.Value;
            max.Value = 2;
            var subscriptions = Screen<MySubscriptionsScreen>("Subscriptions");
            // Entering the lowercase name still subscribes to the Klezmer tag, and the tag manager
            // then holds that one id.
            Enter(subscriptions, "comboBoxGenres", "klezmer");
            Enter(subscriptions, "comboBoxGenres", "Klezmer"); // listed already, shown as "Klezmer (0)": ignored
            Assert.Equal(new[] { tag }, Field<TagManager>(subscriptions, "tagManager").GetTags());
            // Subscribing creates a Source named after the genre, and its id names the cache file:
            // source id 7 gives Tag-7.cache in CacheDir.
            var source = SanderlingUI.LocalStorage.Where<Source>("name = @Name", new { Name = "Klezmer" }).Single();
            var cache = Path.Combine(Config.CacheDir, "Tag-" + source.Id + ".cache");
            // IsTrackUnique is false once the library holds the url, so this counts the served
            // tracks already synced.
            Func<int> synced = () => urls.Count(u => !SanderlingUI.LocalStorage.IsTrackUnique(u));
            try
            {
                Turn("checkBoxSubscribing", true);
                Pump(() => File.Exists(cache));
                // When the cache file appears, the first round has taken two tracks and left the
                // third in the cache.
                Assert.Equal(2, synced());
                // The next round takes the cached track and removes the cache file.
                Pump(() => synced() == 3 && !File.Exists(cache));
                // Every synced track is attributed to the genre's source.
                Assert.All(urls, u => Assert.Equal(source.Id, SanderlingUI.LocalStorage.Where<Track>("url = @u", new { u }).Single().SourceId));
            }
            finally
            {
                Turn("checkBoxSubscribing", false);
                max.Value = before;
                // Unsubscribing goes through the tag's own delete button on the screen.
                Unsubscribe(subscriptions, "Klezmer");
            }
        }

        [Fact]
        public void J7_ConnectedFriendIsActivatedThenAutoSyncSyncsTheFriendsPlaylist()
        {
            SignedIn();
            var friends = Screen<MyBetterFriendsScreen>("Friends");
            Press(friends, "buttonConnect");
            Assert.Equal("100001", SanderlingUI.CurrentUser.Fbid);
            var list = Field<CheckedListBox>(friends, "checkedListBoxFriends");
            // Ben is found by his friend id, not by his position in the list.
            var ben = list.Items.IndexOf(list.Items.Cast<Friend>().Single(f => f.Id == "100002"));
            // the stand-in's user 2 told the service fbid 100002: what it adds is Ben's playlist
            var url = Serve("ben_new_song", Tags.GetID("Folk"), 2);
            var max = Field<NumericUpDown>(Find<SettingsScreen>(App), "numericMaxFriendship");
            var before = max.Value;
            // One track per friend round is enough for the single served track.
            max.Value = 1;
            try
            {
                Turn("checkBoxFriendship", true);
                // Checking the friend activates him, and the next round syncs his playlist.
                list.SetItemChecked(ben, true);
                Pump(() => !SanderlingUI.LocalStorage.IsTrackUnique(url));
                var source = SanderlingUI.LocalStorage.Where<Source>("name = @Name", new { Name = "100002" }).Single();
                Assert.Equal(source.Id, SanderlingUI.LocalStorage.Where<Track>("url = @url", new { url }).Single().SourceId);
                // The widget names the friend the current track came from.
                Assert.Equal("from Ben Cole", Field<Label>(Find<AutoSyncWidget>(App), "labelSource").Text);
            }
            finally
            {
                Turn("checkBoxFriendship", false);
                max.Value = before;
                list.SetItemChecked(ben, false);
            }
            // Checked after finally, so this also proves that unchecking the friend removes his
            // source.
            Assert.Empty(SanderlingUI.LocalStorage.Where<Source>("name = @Name", new { Name = "100002" }));
        }

        [Fact]
        public void KnownQueuedSkippedAndDeadUrlsAreSkippedTheWidgetSkipsAndTheCountdownResetsTheSources()
        {
            SignedIn();
            var tag = Tags.GetID("Zydeco");
            var keep = Serve("zydeco_keep", tag);
            var skipMe = Serve("zydeco_skip_me", tag);
            var known = Serve("zydeco_known", tag);
            var skipped = Serve("zydeco_skipped", tag);
            var queued = Serve("zydeco_queued", tag);
            // With media off, nothing is served at this url, so it is the dead one.
            var dead = Serve("zydeco_dead", tag, media: false);
            var storage = SanderlingUI.LocalStorage;
            var knownTrack = new Track { Id = storage.GetNextTrackId(), ServerId = -1, SourceId = 1, Url = known, Title = "zydeco_known", Artist = "Test Band", TagIds = new int[0] };
            storage.Add(knownTrack);
            storage.Add(new SkipItem { Url = skipped });
            // The test registers its own queue that reports this one url as queued.
            var queue = new OneUrlQueue { Url = queued };
            SanderlingUI.Queues.Add(queue);
            var timeout = Config.AutoSyncTimeout;
            // The timeout is shortened to 2 so the next round comes soon enough to pump for.
            Config.AutoSyncTimeout = 2;
            var widget = Find<AutoSyncWidget>(App);
            var subscriptions = Screen<MySubscriptionsScreen>("Subscriptions");
            try
            {
                Enter(subscriptions, "comboBoxGenres", "zydeco");
                Turn("checkBoxSubscribing", true);
                // the stand-in's tracks come newest first: dead, queued, skipped, known, skipMe, keep
                Pump(() => Syncing() == skipMe);
                // closing the program mid-download does not wait for the rest of the round
                Assert.True(((Thread)typeof(AutoSync).GetField("worker", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).IsBackground);
                Wait(100);
                // Skipping in the middle of skipMe's download moves AutoSync on to keep.
                Press(widget, "buttonSkip");
                Pump(() => !storage.IsTrackUnique(keep));
                // Served only after the round, so it can arrive only through a later round after
                // the countdown.
                var later = Serve("zydeco_later", tag);
                Pump(() => Field<Label>(widget, "labelStatus").Text.StartsWith("Next sync in 00:0"));
                Pump(() => !storage.IsTrackUnique(later));

                Assert.True(storage.IsSkipItem(dead));
                Assert.DoesNotContain(dead, Api.Search("genre", tag.ToString()).Select(t => t.Url));
                // A skipped download becomes a skip item and is not added to the library.
                Assert.True(storage.IsSkipItem(skipMe) && storage.IsTrackUnique(skipMe));
                Assert.True(storage.IsTrackUnique(queued) && storage.IsTrackUnique(skipped));
                // The known track is still stored once, not added a second time.
                Assert.Single(storage.Where<Track>("url = @known", new { known }));
            }
            finally
            {
                Turn("checkBoxSubscribing", false);
                Config.AutoSyncTimeout = timeout;
                SanderlingUI.Queues.Remove(queue);
                storage.Delete(knownTrack);
                Unsubscribe(subscriptions, "Zydeco");
            }
        }

        [Fact]
        public void WidgetShowsTheErrorWhenTheServiceIsDownThenRestartsAndTurnsOff()
        {
            SignedIn();
            var widget = Find<AutoSyncWidget>(App);
            var subscriptions = Screen<MySubscriptionsScreen>("Subscriptions");
            Enter(subscriptions, "comboBoxGenres", "chant");
            var domain = Config.Domain;
            try
            {
                // Port 1 on the loopback address refuses the connection, so the first round fails
                // and the widget shows its error panel.
                Config.Domain = "http://127.0.0.1:1/";
                Turn("checkBoxSubscribing", true);
                Pump(() => Find<UControls.Helpers.AutoSyncError>(widget) != null);
                Config.Domain = domain;
                // Restart is pressed only after the real domain is back, so the restarted round
                // succeeds and reaches the countdown.
                Press(Find<UControls.Helpers.AutoSyncError>(widget), "buttonRestart");
                Pump(() => Find<UControls.Helpers.AutoSyncError>(widget) == null && Field<Label>(widget, "labelStatus").Text.StartsWith("Next sync in"));
            }
            finally
            {
                Config.Domain = domain;
                Turn("checkBoxSubscribing", false);
                Unsubscribe(subscriptions, "Chant");
            }
            // Once Turn has switched AutoSync off, the widget reads off.
            Assert.Equal("AutoSync is off", Field<Label>(widget, "labelStatus").Text);
        }

        // A track on the service stand-in with one tag, added by the stand-in's user userId; its url
        // serves a copy of a stand-in media file, or nothing.
        private static string Serve(string name, int tag, int userId = 1, bool media = true)
        {
            if (media) File.Copy(Path.Combine("media", "old_road.mp3"), Path.Combine("media", name + ".mp3"), true);
            var url = Config.Domain + "media/" + name + ".mp3";
            Api.AddTrack(new User { Id = userId }, new Track { Url = url, Title = name, Artist = "Test Band", Album = "", Year = "2020", TagIds = new[] { tag } });
            return url;
        }

        // Ticks a Settings screen box; turning it off waits until AutoSync has stopped.
        private static void Turn(string checkBox, bool on)
        {
            Field<CheckBox>(Find<SettingsScreen>(App), checkBox).Checked = on;
            // Only switching off waits; switching on returns at once and the tests pump for what
            // they expect.
            if (!on) Pump(AutoSyncIdle);
        }

        private static string Syncing()
        {
            var process = typeof(AutoSync).GetField("syncProcess", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Null while no download is running, otherwise the url of the download in progress.
            return process == null ? null : Field<string>(process, "url");
        }

        private static void Unsubscribe(MySubscriptionsScreen screen, string genre)
        {
            // The tag is matched by its text prefix because the label adds a count after the
            // genre, as in "Klezmer (0)".
            All<TagItem>(screen).Single(t => t.TagLabel.Text.StartsWith(genre)).DeleteButton.PerformClick();
        }

        /// <summary>
        /// Stands in for a queue so the test can mark one url as queued without starting a
        /// download.
        /// </summary>
        private class OneUrlQueue : ICanCheckQueue
        {
            public string Url;
            public bool IsTrackInQueue(string url) { return url == Url; }
        }
    }
}

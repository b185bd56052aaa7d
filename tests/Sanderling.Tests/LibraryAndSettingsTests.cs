/*
 * Covers the library screen, FileSync's file rules, settings, the remoting sharing service and
 * sample seeding. J5 and J9 work in the live signed-in window and restore what they change. The
 * FileSync tests create files under the library root through Place, which copies a sample mp3 to
 * the temp folder and hands its name to FileSync.New. J11 and J12 run inside ScratchStorage so
 * their rows stay apart from the shared store. Media resolves sample files under the RUN_DIR
 * environment variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sanderling.Models;
using Sanderling.Screens;
using Sanderling.Testing;
using Xunit;
using static Sanderling.Tests.TestHost;

namespace Sanderling.Tests
{
    // J5 library, FileSync's rules, J9 settings, J11 sharing over remoting, J12 Seed.
    public class LibraryAndSettingsTests
    {
        [Fact]
        public void J5_LibraryListsACommittedTrackEditsItsRowTagsAndFileThenDeletesIt()
        {
            SignedIn();
            var library = Screen<MyLibraryScreen>("Library");
            var list = Field<ListView>(library, "listViewTracks");
            File.Copy(Media("old_road.mp3"), Config.TempDir + "\\j5.mp3", true);
            // The tick count makes each run's URL distinct. CommitNewTrack gets the file's name
            // inside the temp folder, as Place passes names to FileSync.New.
            var track = new Track { SourceId = 1, Url = Config.Domain + "media/j5-" + DateTime.Now.Ticks, Title = "Lantern", Artist = "Ann Field J5", Album = "Dusk", Year = "2001", TagIds = new[] { Tags.GetID("Folk") } };
            DataActions.CommitNewTrack("j5.mp3", track, false, false);
            // row is a function, not a value, so each call searches the list's current items by
            // the track's Id. It yields null once no item matches.
            Func<ListViewItem> row = () => list.Items.Cast<ListViewItem>().SingleOrDefault(i => ((Track)i.Tag).Id == track.Id);
            // Sub-items in order: title, artist, album, year.
            Assert.Equal(new[] { "Lantern", "Ann Field J5", "Dusk", "2001" }, row().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // The old artist folder is read before the edit so the test can check it is gone once
            // the artist changes.
            var oldDir = track.GetArtistDir();
            row().Selected = true;
            Press(library, "buttonEdit");
            var edit = Find<EditTrackDetailsScreen>(library);
            // The edit screen rests at Left 100 while open and slides out to -library.Width after
            // a successful Done.
            Pump(() => edit.Left == 100);
            Assert.Equal("Lantern", Field<TextBox>(edit, "textBoxTitle").Text);
            Type(edit, "textBoxTitle", "Lantern Light");
            Type(edit, "textBoxArtist", "Ben Hill J5");
            Type(edit, "textBoxAlbum", "Dawn");
            Enter(edit, "comboBoxTags", "Rock");
            Press(edit, "buttonDone");
            Pump(() => edit.Left == -library.Width && row() != null && row().Text == "Lantern Light");

            var saved = SanderlingUI.LocalStorage.FindById<Track>(track.Id);
            Assert.Equal(new[] { "Lantern Light", "Ben Hill J5", "Dawn" }, new[] { saved.Title, saved.Artist, saved.Album });
            // Entering Rock adds to the existing Folk tag rather than replacing it. Both sides are
            // sorted, as TagIdsOf sorts.
            Assert.Equal(new[] { Tags.GetID("Folk"), Tags.GetID("Rock") }.OrderBy(t => t), TagIdsOf(track.Id));
            Assert.False(Directory.Exists(oldDir));
            var tags = Id3(saved);
            Assert.Contains("Title  : Lantern Light", tags);
            Assert.Contains("Artist: Ben Hill J5", tags);
            Assert.Contains("Album  : Dawn", tags);

            // with its file gone from the library the rename fails: the screen says so and stays
            File.Delete(saved.GetDestinationFile());
            row().Selected = true;
            Press(library, "buttonEdit");
            Pump(() => edit.Left == 100);
            Type(edit, "textBoxTitle", "Lantern Lost");
            Press(edit, "buttonDone");
            var flash = Field<UControls.FlashMessageError>(edit, "flashMessageError1");
            // A visible flash with the loader hidden marks the end of the failed save attempt.
            Pump(() => flash.Visible && !Field<PictureBox>(edit, "pictureBoxLoader").Visible);
            Assert.StartsWith("The track could not be saved", Field<Label>(flash, "labelMessage").Text);
            // After half a second the screen must still sit at Left 100, showing it did not slide
            // away after the failure.
            Wait(500);
            Assert.Equal(100, edit.Left);
            // With the title back at its saved value, Done is expected to succeed and slide the
            // screen out.
            Type(edit, "textBoxTitle", "Lantern Light");
            Press(edit, "buttonDone");
            Pump(() => edit.Left == -library.Width);

            row().Selected = true;
            // OnModal is armed before the press so that the confirmation box opened by Delete is
            // answered Yes from inside its own modal loop.
            OnModal<Form>(box => box.DialogResult = DialogResult.Yes);
            Press(library, "buttonDelete");
            // Delete must remove the artist folder, the track row, its tag rows and the list item.
            Assert.False(Directory.Exists(saved.GetArtistDir()));
            Assert.Null(SanderlingUI.LocalStorage.FindById<Track>(track.Id));
            Assert.Empty(TagIdsOf(track.Id));
            Assert.Null(row());
        }

        [Fact]
        public void FileSyncMovesOrRetagsInPlaceAndDropsOnlyAnEmptyArtistFolder()
        {
            // Both tracks share one artist folder, so moving one out must leave that folder
            // behind.
            var one = Place("Cy Moss FS", "One");
            var two = Place("Cy Moss FS", "Two");
            var renamed = Named("Di Rowe FS", "Uno", "First");
            // A different artist and title moves the file to its new path.
            FileSync.Update(one, renamed);
            Assert.False(File.Exists(one.GetDestinationFile()));
            Assert.True(File.Exists(renamed.GetDestinationFile()));
            // The folder still holds Two, so it survives.
            Assert.True(Directory.Exists(one.GetArtistDir()));

            // same name: the file stays where it is and only its tags change
            FileSync.Update(two, Named("Cy Moss FS", "Two", "Later"));
            Assert.Contains("Album  : Later", Id3(two));

            FileSync.Delete(two);
            // Deleting the last file in an artist folder removes the folder as well.
            Assert.False(Directory.Exists(two.GetArtistDir()));
            FileSync.Delete(renamed);
        }

        [Fact]
        public void FileSyncRefusesPathsThatLeaveTheLibrary()
        {
            // A file placed one level above the library root.
            var outside = Config.LibraryRoot + "\\..\\outside.mp3";
            File.Copy(Media("old_road.mp3"), outside, true);
            // Artist '..' would resolve outside the library, so Delete must throw and leave that
            // file untouched.
            Assert.Throws<UnauthorizedAccessException>(() => FileSync.Delete(new Track { Artist = "..", Title = "outside" }));
            Assert.True(File.Exists(outside));

            // separators in a name from the service stay in the file's name, inside the library
            var inside = Place("Fay Ward FS", "Kept");
            // The artist '..\..' and the title 'Kept/Both' carry separators. The expected path
            // shows each one replaced by '_', giving '.._..\Kept_Both.mp3' directly under the
            // root.
            var renamed = Named("..\\..", "Kept/Both", "First");
            FileSync.Update(inside, renamed);
            // GetFullPath normalizes the path, so any '..' left in it would make the comparison
            // fail.
            Assert.Equal(Path.Combine(Config.LibraryRoot, ".._..", "Kept_Both.mp3"), Path.GetFullPath(renamed.GetDestinationFile()));
            Assert.True(File.Exists(renamed.GetDestinationFile()));
            FileSync.Delete(renamed);
            File.Delete(outside);
        }

        [Fact]
        public void J9_SettingsAreSavedSeenAtOnceAndSwitchAutoSyncOnAndOff()
        {
            SignedIn();
            var screen = Screen<SettingsScreen>("Settings");
            var maxsyncs = Field<NumericUpDown>(screen, "numericMaxSyncs");
            var friendship = Field<CheckBox>(screen, "checkBoxFriendship");
            var subscribing = Field<CheckBox>(screen, "checkBoxSubscribing");
            // The box starts from the stored maxsyncs value.
            Assert.Equal(Settings.Get("maxsyncs").Value, maxsyncs.Value.ToString());
            // Starting values are kept so that finally can put them back.
            var before = new { max = maxsyncs.Value, friends = friendship.Checked, subs = subscribing.Checked };
            bool on = false, off = false;
            // Either the pending or the time-out event counts as AutoSync starting; the turned-off
            // event sets off.
            AutoSyncPendingEventHandler pending = () => on = true;
            AutoSyncTimeOutUpdateEventHandler waiting = (s) => on = true;
            AutoSyncIsTurnedOffEventHandler stopped = () => off = true;
            AutoSync.AutoSyncPending += pending;
            AutoSync.AutoSyncTimeOutUpdate += waiting;
            AutoSync.AutoSyncIsTurnedOff += stopped;
            // a run still going (from the account's start) would swallow the start below
            try
            {
                // Always a different value, so the change registers: 1 becomes 2, and anything
                // else becomes 1.
                maxsyncs.Value = before.max == 1 ? 2 : 1;
                // The new value must reach both the Settings cache and the stored row immediately,
                // with no further step.
                Assert.Equal(maxsyncs.Value.ToString(), Settings.Get("maxsyncs").Value);
                Assert.Equal(maxsyncs.Value.ToString(), SanderlingUI.LocalStorage.FindById<Setting>("maxsyncs").Value);

                friendship.Checked = false;
                subscribing.Checked = false;
                // Both switches go off, AutoSync settles, and the flags are cleared so only the
                // next change is observed.
                Pump(AutoSyncIdle);
                on = off = false;
                // Turning subscribing on stores "True" and is expected to start AutoSync.
                subscribing.Checked = true;
                Assert.Equal("True", SanderlingUI.LocalStorage.FindById<Setting>("subscribing").Value);
                Pump(() => on);
                subscribing.Checked = false;
                // No pump runs before this check, so the turned-off event must be raised during
                // the property change itself.
                Assert.True(off);
            }
            finally
            {
                // AutoSync's events are static and outlive the test, so the handlers are detached
                // before the settings are restored.
                AutoSync.AutoSyncPending -= pending;
                AutoSync.AutoSyncTimeOutUpdate -= waiting;
                AutoSync.AutoSyncIsTurnedOff -= stopped;
                maxsyncs.Value = before.max;
                friendship.Checked = before.friends;
                subscribing.Checked = before.subs;
                Pump(AutoSyncIdle);
            }
        }

        [Fact]
        public void J11_SharingServiceGivesTheOwnTracksWithTheirTagIdsOverRemoting()
        {
            using (new ScratchStorage())
            {
                var storage = SanderlingUI.LocalStorage;
                // Only the SourceId 1 track counts as the user's own. The SourceId 9 track must
                // not be shared.
                storage.Add(new Track { Id = storage.GetNextTrackId(), ServerId = 4, SourceId = 1, Url = "http://127.0.0.1/own", Title = "Mine", Artist = "Gil Park", TagIds = new[] { 3, 7 } });
                storage.Add(new Track { Id = storage.GetNextTrackId(), ServerId = 5, SourceId = 9, Url = "http://127.0.0.1/friend", Title = "Theirs", Artist = "Gil Park", TagIds = new int[0] });
                // A listener on port 0 gets a free port from the OS. The port is read, then
                // released for the sharing server.
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                SharingServer.Port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                SharingServer.Start();
                try
                {
                    // A remoting proxy over HTTP to the service at the chosen port.
                    var service = (SharingService)Activator.GetObject(typeof(SharingService), "http://127.0.0.1:" + SharingServer.Port + "/SharingService");
                    // a friend's program calls from elsewhere: the window's thread goes on pumping meanwhile
                    var call = Task.Run(() => service.GetTracks());
                    Pump(() => call.IsCompleted);
                    // Single requires exactly one shared track.
                    var shared = call.Result.Single();
                    Assert.Equal(new object[] { 4, "http://127.0.0.1/own", "Mine", "Gil Park" }, new object[] { shared.ServerId, shared.Url, shared.Title, shared.Artist });
                    Assert.Equal(new[] { 3, 7 }, shared.TagIds.OrderBy(t => t));
                }
                finally
                {
                    SharingServer.Stop();
                    // Port is static and shared with other tests, so it is put back once the
                    // server stops.
                    SharingServer.Port = 10234;
                }
            }
        }

        [Fact]
        public void J12_SeedFillsOnlyAnEmptyTrackStoreWithTaggedSamples()
        {
            using (new ScratchStorage())
            {
                var storage = SanderlingUI.LocalStorage;
                // Seeding an empty scratch store must give between 30 and 99 tracks with distinct
                // ids, four-digit years and SourceId 1, plus some tag rows.
                Seed.Tracks();
                var seeded = storage.Get<Track>().ToList();
                Assert.InRange(seeded.Count, 30, 99);
                Assert.Equal(seeded.Count, seeded.Select(t => t.Id).Distinct().Count());
                Assert.All(seeded, t => Assert.Matches("^\\d{4}$", t.Year));
                Assert.All(seeded, t => Assert.Equal(1, t.SourceId));
                Assert.NotEmpty(storage.Get<TrackTag>());

                // A second call on a store that already has tracks must add none.
                Seed.Tracks();
                Assert.Equal(seeded.Count, storage.Get<Track>().Count());
            }
        }

        private static string Media(string name)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "media", name);
        }

        private static int[] TagIdsOf(int trackId)
        {
            // Sorted so that comparisons do not depend on row order.
            return SanderlingUI.LocalStorage.Where<TrackTag>("trackid = @Id", new { Id = trackId }).Select(t => t.TagId).OrderBy(t => t).ToArray();
        }

        private static Track Named(string artist, string title, string album)
        {
            // Year is fixed; only artist, title and album vary between tracks.
            return new Track { Artist = artist, Title = title, Album = album, Year = "2001" };
        }

        // A tagged file in the library, as FileSync.New leaves one.
        private static Track Place(string artist, string title)
        {
            var track = Named(artist, title, "First");
            // Every Place reuses the temp name fs.mp3, overwriting the previous copy.
            File.Copy(Media("old_road.mp3"), Config.TempDir + "\\fs.mp3", true);
            FileSync.New("fs.mp3", track);
            return track;
        }
    }
}

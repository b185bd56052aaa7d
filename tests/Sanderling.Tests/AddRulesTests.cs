using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sanderling.Models;
using Sanderling.Objects;
using Sanderling.Screens;
using Sanderling.UControls;
using Sanderling.UControls.Helpers;
using Xunit;
using static Sanderling.Tests.TestHost;

namespace Sanderling.Tests
{
    // The rules adding by url rests on: the queue limit, the parse of the download tool's output,
    // a url that fails, and a url the library already holds.
    public class AddRulesTests
    {
        [Fact]
        public void AtMaxSyncsTheNextUrlWaitsAndStartsWhenTheRunningOneIsCanceled()
        {
            SignedIn();
            var add = Screen<AddTracksScreen>("Add");
            var setting = Settings.Get("maxsyncs");
            var max = setting.Value;
            var running = QueuePanel.CurrentSyncCount;
            // The limit is one above the syncs already running, so exactly one new url may
            // download: with 0 running, maxsyncs becomes "1". The setting is stored as a string.
            setting.Value = (running + 1).ToString();
            try
            {
                var first = Queue(add, "j2_first");
                // The first item reaches Complete while it is still in the queue, so it keeps
                // holding the only slot.
                Pump(() => Field<SyncStatus>(first, "currentStatus") == SyncStatus.Complete);
                // shown from the tool's output thread, yet made on the window's: else they never paint or take a click
                Assert.False(first.ProgressBar.InvokeRequired || Field<LinkLabel>(first, "linkLabelAddTrackInfo").InvokeRequired);
                var second = Queue(add, "j2_second");
                Queue(add, "j2_first"); // already queued: not added twice
                // The second item shows its info link while it waits. After two more seconds it
                // still has no progress bar, so the limit is holding it back and it is not just
                // slow.
                Pump(() => Field<LinkLabel>(second, "linkLabelAddTrackInfo").Visible);
                Wait(2000);
                Assert.False(second.ProgressBar.Visible);

                Cancel(first);
                // Cancelling the first frees the slot. Both conditions are pumped together because
                // removal and the second download happen in either order.
                Pump(() => !All<QueueItem>(add).Contains(first) && Field<SyncStatus>(second, "currentStatus") == SyncStatus.Complete);
                Cancel(second);
                Pump(() => !All<QueueItem>(add).Contains(second));
                Assert.Equal(running, QueuePanel.CurrentSyncCount);
                // A cancelled item's temp file is deleted, not left in TempDir.
                Assert.False(File.Exists(Config.TempDir + "\\j2_second.mp3"));
            }
            finally
            {
                // The original string value goes back even when an assertion above throws.
                setting.Value = max;
            }
        }

        [Fact]
        public void TheToolsOutputGivesTheTitleTheTempFileAndTheProgressFigures()
        {
            SignedIn();
            var url = Media("j2_parse");
            // The GetFileName process returns its status from Start directly, and its TempFileName
            // is the title without an extension.
            var title = new SyncProcess(SyncProcessType.GetFileName, url);
            Assert.Equal(SyncStatus.Complete, title.Start());
            Assert.Equal("j2_parse", title.TempFileName);

            var sync = new SyncProcess(SyncProcessType.SyncTrack, url);
            SyncStatusObject last = null;
            var done = false;
            sync.SyncProcessStatusUpdate += status => last = status;
            sync.SyncProcessCompleted += () => done = true;
            // Start(false) returns before the download ends, so the test waits for
            // SyncProcessCompleted and only then reads GetAsyncResult.
            sync.Start(false);
            Pump(() => done);
            Assert.Equal(SyncStatus.Complete, sync.GetAsyncResult());
            Assert.Equal("j2_parse.mp3", sync.TempFileName);
            // Only the last status update is checked: percent 100.0, a KiB total, a KiB/s or MiB/s
            // speed and a zero ETA.
            Assert.Equal("100.0", last.Percent);
            Assert.Matches(@"^[0-9.]+KiB$", last.TotalBytes);
            Assert.Matches(@"^[0-9.]+[KM]iB/s$", last.Speed);
            Assert.Equal("00:00", last.Eta);
            sync.CleanUp();
            Assert.False(File.Exists(Config.TempDir + "\\j2_parse.mp3"));

            // a download whose extension is not three letters long still names the temp file
            var webm = new SyncProcess(SyncProcessType.SyncTrack, Media("j2_webm", ".webm"));
            Assert.Equal(SyncStatus.Complete, webm.Start());
            Assert.Equal("j2_webm.mp3", webm.TempFileName);
            webm.CleanUp();
        }

        [Fact]
        public void AUrlThatFailsShowsTheErrorBecomesASkipItemAndItsXRemovesIt()
        {
            SignedIn();
            var add = Screen<AddTracksScreen>("Add");
            var running = QueuePanel.CurrentSyncCount;
            var url = Config.Domain + "media/j2_missing.mp3";
            Type(add, "textBoxUrl", url);
            Press(add, "buttonStartSync");
            // Queue items carry their url in Tag. Single also proves the url was queued once.
            var item = All<QueueItem>(add).Single(i => (string)i.Tag == url);

            Pump(() => Find<QueueItemError>(item) != null);
            // A failed url is recorded as a skip item in local storage, not just shown as an
            // error.
            Assert.True(SanderlingUI.LocalStorage.IsSkipItem(url));
            // The error item's X removes it without the confirmation step that Cancel clicks
            // through.
            Press(item, "buttonCancel");
            Pump(() => !All<QueueItem>(add).Contains(item));
            Assert.Equal(running, QueuePanel.CurrentSyncCount);
        }

        [Fact]
        public void ADroppedWwwUrlTheLibraryHoldsFlashesAndIsNotQueued()
        {
            SignedIn();
            var add = Screen<AddTracksScreen>("Add");
            var track = new Track { Id = SanderlingUI.LocalStorage.GetNextTrackId(), ServerId = -1, SourceId = 1, Url = "http://www.example.org/j2_known.mp3", Title = "Known", Artist = "Someone", TagIds = new int[0] };
            SanderlingUI.LocalStorage.Add(track);
            try
            {
                var drop = new DragEventArgs(new DataObject(DataFormats.Text, "www.example.org/j2_known.mp3"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                // OnDragDrop is protected, so it is invoked by reflection on the drop panel to
                // stand in for a real drag.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Panel>(add, "panelDropNewUrl"), new object[] { drop });
                Assert.True(Field<FlashMessageUrlError>(add, "flashMessageUrlError1").Visible);
                Assert.DoesNotContain(All<QueueItem>(add), i => ((string)i.Tag).Contains("j2_known"));
            }
            finally
            {
                // The track is removed again so later tests see the library unchanged.
                SanderlingUI.LocalStorage.Delete(track);
            }
        }

        // A media file of its own on the service stand-in, so no other test's temp file or track meets it.
        private static string Media(string name, string extension = ".mp3")
        {
            // Overwrite is on so reruns reuse the same name. Paths are relative to the test's
            // working directory.
            File.Copy("media\\old_road.mp3", "media\\" + name + extension, true);
            return Config.Domain + "media/" + name + extension;
        }

        private static QueueItem Queue(AddTracksScreen add, string name)
        {
            var url = Media(name);
            Type(add, "textBoxUrl", url);
            Press(add, "buttonStartSync");
            return All<QueueItem>(add).Single(i => (string)i.Tag == url);
        }

        private static void Cancel(QueueItem item)
        {
            Press(item, "buttonCancel");
            // The X only opens the confirmation panel; its Yes button does the cancel.
            Find<QueueItemConfirmCancel>(item).buttonCancelYes.PerformClick();
        }
    }
}

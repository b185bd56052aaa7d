/*
 * Exercises what happens when the user's syncs run out: the modal notice, the purchase screen, and
 * AutoSync at zero. Each test reads the syncs count first and restores it in finally. A purchase
 * post is detected by counting "/api/users/transaction" lines in server.log under RUN_DIR before
 * and after the action. PayPalCheckout.Paid decides whether a checkout ends paid. OnModal timers
 * must be stopped in finally, or they would act on notices opened by later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using PayPal;
using Sanderling.Forms;
using Sanderling.Models;
using Sanderling.Screens;
using Sanderling.UControls;
using Xunit;
using static Sanderling.Tests.TestHost;

namespace Sanderling.Tests
{
    // J10: out of syncs, the notice and the PayPal screen. Each test gives the user's syncs back.
    public class OutOfSyncsTests
    {
        private static int Transactions()
        {
            // The difference between two counts shows how many transaction posts the action
            // caused.
            return File.ReadAllLines(Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "server.log"))
                .Count(l => l.Contains("/api/users/transaction"));
        }

        // The notice is modal: a timer started before it opens handles it from inside its loop.
        [Fact]
        public void J10_LastSyncSpentTurnsListAndSearchOffAndAPaidPurchaseFromTheNoticeAddsSyncsAndTurnsThemOn()
        {
            SignedIn();
            var user = SanderlingUI.CurrentUser;
            var saved = user.Syncs;
            var home = Screen<HomeScreen>("Home");
            var list = Field<ObjectListView>(home, "objectListView1");
            var search = Field<ComboBox>(Find<SearchTracksScreen>(App), "comboBoxSearch");
            var paypal = Field<PaypalScreen>(App, "paypalScreen");
            var posts = Transactions();
            // Nullable so that a notice that never opened (null) fails the asserts, as well as a
            // control found enabled.
            bool? listOn = null, searchOn = null;
            // Inside the notice: record whether the list and search were on, mark the checkout
            // paid, then press Buy.
            var timer = OnModal<OutOfSyncsNoticeForm>(notice =>
            {
                listOn = list.Enabled;
                searchOn = search.Enabled;
                PayPalCheckout.Paid = true;
                Press(notice, "buttonBuy");
            });
            try
            {
                // One sync left, so adding one track spends the last.
                user.Syncs = 1;
                // a track of its own, newest on the service and loaded as the list's timer loads it: a track the list
                // showed before may since have reached the library through another test's AutoSync
                var url = SearchAndHomeTests.Seed("J10 Last " + DateTime.Now.Ticks).Url;
                Call(home, "getLatestTracks");
                // Wait until the top row is this test's own track.
                Pump(() => list.Items.Count > 0 && ((Api.Track)((OLVListItem)list.Items[0]).RowObject).Url == url);
                // The click lands 5 pixels into the first cell of the top row, the cell that adds
                // the track.
                var add = list.Items[0].SubItems[0].Bounds;
                Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, add.X + 5, add.Y + 5, 0));

                // After the paid purchase, syncs reach 100 and both controls are turned back on.
                Pump(() => user.Syncs == 100 && list.Enabled && search.Enabled);
                Assert.False(listOn);
                Assert.False(searchOn);
                Assert.Equal(100, SanderlingUI.LocalStorage.Get<User>().Single().Syncs);
                // Exactly one new transaction post.
                Assert.Equal(posts + 1, Transactions());
                Assert.StartsWith("Thank you", Field<Label>(paypal, "labelMessage").Text);
                Press(paypal, "buttonClose");
                // Close slides the purchase screen up until its bottom is at or above 0.
                Pump(() => paypal.Bottom <= 0);
            }
            finally
            {
                timer.Stop();
                PayPalCheckout.Paid = false;
                user.Syncs = saved;
                SanderlingUI.LocalStorage.Update(user);
            }
        }

        [Fact]
        public void UnpaidPurchaseFromTheCounterLinkPostsNothingKeepsZeroSyncsAndSlidesBackUp()
        {
            SignedIn();
            var user = SanderlingUI.CurrentUser;
            var saved = user.Syncs;
            var paypal = Field<PaypalScreen>(App, "paypalScreen");
            var posts = Transactions();
            try
            {
                // Zero syncs are stored, and with Paid left false the counter's link opens a
                // checkout that ends unpaid.
                user.Syncs = 0;
                SanderlingUI.LocalStorage.Update(user);
                Press(Find<SyncCounter>(Screen<HomeScreen>("Home")), "linkLabelGetMore");
                Pump(() => paypal.Top == 0 && Field<Button>(paypal, "buttonClose").Visible);
                Assert.Equal("The payment was not completed", Field<Label>(paypal, "labelMessage").Text);
                // Unpaid, the screen slides back up on its own, so a longer limit is given to
                // Pump.
                Pump(() => paypal.Bottom <= 0, 8000);

                Assert.Equal(0, user.Syncs);
                Assert.Equal(0, SanderlingUI.LocalStorage.Get<User>().Single().Syncs);
                // No transaction was posted.
                Assert.Equal(posts, Transactions());
            }
            finally
            {
                user.Syncs = saved;
                SanderlingUI.LocalStorage.Update(user);
            }
        }

        [Fact]
        public void AutoSyncAtZeroSyncsDownloadsNothingAndDoesNotWaitForANextRun()
        {
            SignedIn();
            var user = SanderlingUI.CurrentUser;
            var saved = user.Syncs;
            var subscribing = Settings.Get("subscribing");
            var was = subscribing.Value;
            // A tag source gives AutoSync something to fetch.
            var source = new Source { Id = SanderlingUI.LocalStorage.GetNextSourceId(), Name = "Jazz", SourceType = (int)SourceType.Tag };
            var tracks = SanderlingUI.LocalStorage.Get<Track>().Count();
            // Reads AutoSync's private static fields by name, used below to check its timer.
            Func<string, object> autoSync = name => typeof(AutoSync).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Any notice opened at zero syncs is closed at once.
            var timer = OnModal<OutOfSyncsNoticeForm>(notice => notice.Close());
            try
            {
                user.Syncs = 0;
                subscribing.Value = "True";
                SanderlingUI.LocalStorage.Add(source);
                // Let any earlier run finish, start one run, then wait for it to finish.
                Pump(AutoSyncIdle);
                AutoSync.StartSyncing();
                Pump(AutoSyncIdle);

                Assert.Equal(tracks, SanderlingUI.LocalStorage.Get<Track>().Count());
                // A disabled timer means no next run is scheduled.
                Assert.False(((System.Timers.Timer)autoSync("timer")).Enabled);
            }
            finally
            {
                timer.Stop();
                subscribing.Value = was;
                // The source is removed with direct SQL.
                SanderlingUI.LocalStorage.Execute("delete from sources where id = @Id", new { source.Id });
                user.Syncs = saved;
            }
        }
    }
}

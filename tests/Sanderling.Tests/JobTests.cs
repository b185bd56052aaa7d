/*
 * Drives the program's own window from its first screen through the TestHost helpers: each test
 * finds controls, types into them, presses them, then pumps the message loop until a condition
 * holds. J1 checks that an invalid email is refused and that signing in stores exactly one user.
 * It then checks that each menu button slides the screen strip to its slot. J2 takes a URL through
 * the add queue, the details screen and storage, then checks the saved row, its tag and the file's
 * ID3 text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sanderling.Models;
using Sanderling.Screens;
using Sanderling.UControls;
using Xunit;
using static Sanderling.Tests.TestHost;

namespace Sanderling.Tests
{
    // One test a job, each driving the program's own window from its start.
    public class JobTests
    {
        [Fact]
        public void J1_FirstRunCreatesTheAccountThenEachMenuButtonSlidesToItsScreen()
        {
            var account = Find<CreateAccountScreen>(App);
            Type(account, "textBoxEmail", "not-an-email");
            Press(account, "buttonCreate");
            Assert.Equal("Email must be a valid email address", Find<Label>(Field<FlashMessageError>(account, "flashMessageError1")).Text);

            SignedIn();
            // Exactly one user row is expected in local storage, with a positive Id and the same
            // email as the in-memory current user.
            var user = SanderlingUI.LocalStorage.Get<User>().Single();
            Assert.True(user.Id > 0);
            Assert.Equal(user.Email, SanderlingUI.CurrentUser.Email);

            var slider = Field<Control>(SanderlingUI.MainMenuController, "screenSlider");
            foreach (var tag in new[] { "Add", "Search", "Library", "Friends", "Subscriptions", "Settings", "Home" })
            {
                var button = All<MenuButton>(App).Single(b => (string)b.Tag == tag);
                // OnClick is protected on Control, so it is reached by reflection and invoked on
                // the button's IconBox rather than on the button itself.
                var click = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                click.Invoke(button.IconBox, new object[] { System.EventArgs.Empty });
                // The slot comes from a fixed screen order that differs from the click order. For
                // Search the index is 2, so the slider must reach Left = -3 × App.Width.
                var index = Array.IndexOf(new[] { "Home", "Add", "Search", "Library", "Friends", "Subscriptions", "Settings" }, tag);
                Pump(() => slider.Left == App.Width * (index + 1) * -1);
            }
        }

        [Fact]
        public void J2_UrlIsQueuedDownloadedDescribedAndSavedTaggedIntoTheLibrary()
        {
            SignedIn();
            var add = Screen<AddTracksScreen>("Add");
            var url = Config.Domain + "media/harbour_walls.mp3";
            Type(add, "textBoxUrl", url);
            Press(add, "buttonStartSync");

            var item = Find<QueueItem>(add);
            Pump(() => Field<LinkLabel>(item, "linkLabelAddTrackInfo").Visible);
            Press(item, "linkLabelAddTrackInfo");
            var details = Find<TrackDetailsScreen>(add);
            // The details screen slides in, and Done is pressed only once it rests at Top 0. An
            // empty title must be refused first.
            Pump(() => details.Top == 0);
            Press(details, "buttonDone");
            Assert.Equal("Title must not be empty", Find<Label>(Field<FlashMessageError>(details, "flashMessageError1")).Text);

            Type(details, "textBoxTitle", "Harbour Walls");
            Type(details, "textBoxArtist", "The Quiet Hours");
            Type(details, "textBoxAlbum", "Tides");
            Type(details, "comboBoxYear", "2010");
            // Entered as lowercase 'rock'; the check below expects it stored as the id of 'Rock'.
            Enter(details, "comboBoxTags", "rock");
            Press(details, "buttonDone");

            // Saving runs in the background, so wait until the URL is no longer unique in storage
            // and the queue item is gone before reading the row back.
            Pump(() => !SanderlingUI.LocalStorage.IsTrackUnique(url) && Find<QueueItem>(add) == null);
            var track = SanderlingUI.LocalStorage.Where<Track>("url = @Url", new { Url = url }).Single();
            Assert.True(track.ServerId > 0);
            Assert.Equal(new[] { Tags.GetID("Rock") }, SanderlingUI.LocalStorage.Where<TrackTag>("trackid = @Id", new { Id = track.Id }).Select(t => t.TagId));
            Assert.True(File.Exists(track.GetDestinationFile()));
            // Id3 gives the file's tag text, and each typed field must appear in it.
            var tags = Id3(track);
            Assert.Contains("Harbour Walls", tags);
            Assert.Contains("The Quiet Hours", tags);
            Assert.Contains("Tides", tags);
            Assert.Contains("2010", tags);
        }
    }
}

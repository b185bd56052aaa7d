/*
 * Lists the tracks in local storage and lets the user edit or delete the selected one. The list is
 * filled at Initialize and extended whenever DataActions reports a newly committed track. It is
 * fully reloaded when the edit screen, which starts parked at its own negative width, reaches a
 * Left of minus this control's width. Deleting removes the file through FileSync, then the track's
 * tag rows and record from storage.
 */
using System;
using System.Windows.Forms;
using Sanderling.Models;

namespace Sanderling.Screens
{
    public partial class MyLibraryScreen : UserControl, IRequiresInit
    {
        private EditTrackDetailsScreen editScreen;

        public MyLibraryScreen(int start_left)
        {
            InitializeComponent();
            this.Left = start_left;
            // Each committed track appends one row without reloading the whole list.
            DataActions.NewTrackCommitedToLibrary += (track) =>
                {
                    this.InvokeIfRequired(() => addTrackItem(track));
                };
            SanderlingUI.Loadables.Add(this);
        }

        public void Initialize()
        {
            editScreen = new EditTrackDetailsScreen();
            this.BringForward(editScreen, left: editScreen.Width * -1);
            // the edit screen slides out to -Width: then the list shows the edited values
            editScreen.LocationChanged += (s, e) =>
                {
                    if (editScreen.Left == this.Width * -1) loadTracks();
                };
            loadTracks();
        }

        private void loadTracks()
        {
            listViewTracks.Items.Clear();
            foreach (var track in SanderlingUI.LocalStorage.Get<Track>()) { addTrackItem(track); }
        }

        private void addTrackItem(Track track)
        {
            // The values follow the Title, Artist, Album, Year column order, and the Tag keeps the
            // Track for edit and delete.
            var item = new ListViewItem(new[] { track.Title, track.Artist, track.Album, track.Year });
            item.Tag = track;
            listViewTracks.Items.Add(item);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected, and with none the click does
            // nothing.
            if (listViewTracks.SelectedItems.Count == 0) return;
            editScreen.SetTrackData((Track)listViewTracks.SelectedItems[0].Tag);
            editScreen.BringToFront();
            editScreen.SlideIn();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewTracks.SelectedItems.Count == 0) return;
            var item = listViewTracks.SelectedItems[0];
            var track = (Track)item.Tag;
            var result = MessageBox.Show(string.Format("Delete \"{0}\" by {1} from your library and your computer?", track.Title, track.Artist),
                "Delete track", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer but Yes leaves the file, the storage and the list untouched.
            if (result != DialogResult.Yes) return;

            FileSync.Delete(track);
            // Tag links are removed before the track record, and the list item is removed last.
            SanderlingUI.LocalStorage.Execute("delete from tracktags where trackid = @Id", new { Id = track.Id });
            SanderlingUI.LocalStorage.Delete(track);
            listViewTracks.Items.Remove(item);
        }
    }
}

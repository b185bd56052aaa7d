/*
 * Links the current user to Facebook and lets them tick the friends whose music should be
 * followed. Connecting signs in, saves the Facebook id and name to local storage, reports the user
 * to the server in the background, and stores any friends not yet known. The checklist is then
 * rebuilt from the stored friends. A friend counts as active when a Source row of type Friend
 * holds the friend's id as its Name, so ticking inserts such a row and unticking deletes it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Facebook;
using Sanderling.Models;

namespace Sanderling.Screens
{
    public partial class MyBetterFriendsScreen : UserControl, IRequiresInit
    {
        public static event FriendActivatedEventHandler FriendActivated;
        /// <summary>
        /// True while loadFriends refills the list, so the ItemCheck handler ignores check changes
        /// made by the rebuild rather than by the user.
        /// </summary>
        private bool loading;

        public MyBetterFriendsScreen(int start_left)
        {
            InitializeComponent();
            this.Left = start_left;
            checkedListBoxFriends.DisplayMember = "Name";
            SanderlingUI.Loadables.Add(this);
        }

        public void Initialize()
        {
            // Without a stored Fbid the list stays empty until the user connects.
            if (SanderlingUI.CurrentUser != null && !string.IsNullOrEmpty(SanderlingUI.CurrentUser.Fbid))
            {
                labelStatus.Text = "Connected as " + SanderlingUI.CurrentUser.Name;
                loadFriends();
            }
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            var me = new FacebookClient().SignIn();
            if (me == null)
            {
                labelStatus.Text = "Could not sign in to Facebook";
                return;
            }

            SanderlingUI.CurrentUser.Fbid = me.Id;
            SanderlingUI.CurrentUser.Name = me.Name;
            SanderlingUI.LocalStorage.Update(SanderlingUI.CurrentUser);
            labelStatus.Text = "Connected as " + me.Name;

            var worker = new BackgroundWorker();
            worker.DoWork += (s, args) => { Api.UpdateUser(SanderlingUI.CurrentUser); };
            worker.RunWorkerCompleted += (s, args) =>
                {
                    // The label changes only on failure, and the sign-in stays saved locally
                    // either way.
                    if (args.Error != null) labelStatus.Text = "Connected as " + me.Name + ", but the server could not be told";
                };
            worker.RunWorkerAsync();

            foreach (var f in me.Friends)
            {
                // Friends already stored keep their existing record, and only unseen ids are added
                // as FriendType.Friend.
                if (SanderlingUI.LocalStorage.FindById<Friend>(f.Id) == null)
                    SanderlingUI.LocalStorage.Add(new Friend { Id = f.Id, Name = f.Name, FriendType = FriendType.Friend });
            }
            loadFriends();
        }

        private void loadFriends()
        {
            // Names of the Friend sources are friend ids. For example, a source named "42" checks
            // the friend whose Id is "42".
            var active = SanderlingUI.LocalStorage.Where<Source>("sourcetype = @Type", new { Type = (int)SourceType.Friend })
                                                  .Select(s => s.Name).ToList();
            loading = true;
            checkedListBoxFriends.Items.Clear();
            foreach (var f in SanderlingUI.LocalStorage.Get<Friend>())
            {
                f.IsActive = active.Contains(f.Id);
                checkedListBoxFriends.Items.Add(f, f.IsActive);
            }
            loading = false;
        }

        private void checkedListBoxFriends_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loading) return;
            var friend = (Friend)checkedListBoxFriends.Items[e.Index];
            // ItemCheck runs before the box's state changes, so the new state is read from
            // e.NewValue.
            friend.IsActive = e.NewValue == CheckState.Checked;
            if (friend.IsActive)
            {
                SanderlingUI.LocalStorage.Add(new Source
                {
                    Id = SanderlingUI.LocalStorage.GetNextSourceId(),
                    Name = friend.Id,
                    SourceType = (int)SourceType.Friend
                });
                if (FriendActivated != null) FriendActivated();
            }
            else
            {
                // Deletes every Friend source with this name, so rows left by repeated ticks go
                // too.
                SanderlingUI.LocalStorage.Execute("delete from sources where name = @Name and sourcetype = @Type",
                    new { Name = friend.Id, Type = (int)SourceType.Friend });
            }
        }
    }
}

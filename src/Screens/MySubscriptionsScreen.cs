/*
 * Lets the user subscribe to genres through a TagManager bound to the combo box and the tag panel.
 * Each added tag is stored as a Source of type Tag and raises SubscriptionAdded, and each removed
 * tag deletes its Source rows. Initialize fetches genre counts from the server in the background,
 * then seeds the manager with the stored subscriptions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sanderling.Models;

namespace Sanderling.Screens
{
    public partial class MySubscriptionsScreen : UserControl, IRequiresInit
    {
        public static event SubscriptionAddedEventHandler SubscriptionAdded;
        private TagManager tagManager;

        public MySubscriptionsScreen(int start_left)
        {
            InitializeComponent();
            this.Left = start_left;
            tagManager = new TagManager(comboBoxGenres, panelTags);
            tagManager.TagAdded += tagManager_TagAdded;
            tagManager.TagRemoved += tagManager_TagRemoved;
            SanderlingUI.Loadables.Add(this);
        }

        public void Initialize()
        {
            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) => { e.Result = Api.GetGenreCount(); };
            worker.RunWorkerCompleted += (s, e) =>
                {
                    // Counts are applied only when the server call succeeded, but stored tags are
                    // seeded either way, each name mapped through Tags.GetID.
                    if (e.Error == null) tagManager.SetCounts((List<Api.GenreCount>)e.Result);
                    tagManager.SeedTags(SanderlingUI.LocalStorage.Where<Source>("sourcetype = @Type", new { Type = (int)SourceType.Tag })
                                                                 .Select(t => Tags.GetID(t.Name)).ToList());
                };
            worker.RunWorkerAsync();
        }

        private void tagManager_TagAdded(string tag)
        {
            SanderlingUI.LocalStorage.Add(new Source
            {
                Id = SanderlingUI.LocalStorage.GetNextSourceId(),
                Name = tag,
                SourceType = (int)SourceType.Tag,
                Updated = false
            });
            if (SubscriptionAdded != null) SubscriptionAdded();
        }

        private void tagManager_TagRemoved(string tag)
        {
            // Removes every Tag source with this name, including duplicates.
            SanderlingUI.LocalStorage.Execute("delete from sources where name = @Name and sourcetype = @Type",
                new { Name = tag, Type = (int)SourceType.Tag });
        }
    }
}

/*
 * Binds numeric and check-box controls to stored settings, using each control's Tag as the setting
 * id. Initialize copies stored values into the controls. setting_Changed writes user edits back to
 * the shared Setting and local storage, then notifies AutoSyncSettingsChanged subscribers.
 */
using System;
using System.Windows.Forms;

namespace Sanderling.Screens
{
    public partial class SettingsScreen : UserControl, IRequiresInit
    {
        public static event AutoSyncSettingsChangedEventHandler AutoSyncSettingsChanged;
        private bool loading;

        public SettingsScreen(int start_left)
        {
            InitializeComponent();
            this.Left = start_left;
            SanderlingUI.Loadables.Add(this);
        }

        // each control's Tag is the id of its setting
        public void Initialize()
        {
            // While this flag is set, setting_Changed returns early, so filling the controls is
            // neither saved back nor reported as a change.
            loading = true;
            foreach (var n in new[] { numericMaxSyncs, numericMaxFriendship, numericMaxSubscribing })
                n.Value = int.Parse(Settings.Get((string)n.Tag).Value);
            foreach (var c in new[] { checkBoxFriendship, checkBoxSubscribing })
                c.Checked = bool.Parse(Settings.Get((string)c.Tag).Value);
            loading = false;
        }

        private void setting_Changed(object sender, EventArgs e)
        {
            if (loading) return;
            var id = (string)((Control)sender).Tag;
            var setting = Settings.Get(id);
            // Check boxes store "True" or "False", which bool.Parse reads back. The decimal Value
            // is truncated, so 2.7 is saved as "2".
            setting.Value = sender is CheckBox ? ((CheckBox)sender).Checked.ToString() : ((int)((NumericUpDown)sender).Value).ToString();
            SanderlingUI.LocalStorage.Update(setting);
            // Any id except "maxsyncs" raises the event, and only when it has subscribers.
            if (id != "maxsyncs" && AutoSyncSettingsChanged != null) AutoSyncSettingsChanged();
        }
    }
}

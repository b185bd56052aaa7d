namespace Sanderling
{
    partial class SanderlingUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SanderlingUI));
            this.menuButtonSettings = new Sanderling.UControls.MenuButton();
            this.menuButtonSubscriptions = new Sanderling.UControls.MenuButton();
            this.menuButtonFriends = new Sanderling.UControls.MenuButton();
            this.menuButtonLibrary = new Sanderling.UControls.MenuButton();
            this.menuButtonSearch = new Sanderling.UControls.MenuButton();
            this.menuButtonAdd = new Sanderling.UControls.MenuButton();
            this.menuButtonHome = new Sanderling.UControls.MenuButton();
            this.SuspendLayout();

            this.menuButtonSettings.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.menuButtonSettings.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonSettings.Icon = global::Sanderling.Properties.Resources.settings1;
            this.menuButtonSettings.Location = new System.Drawing.Point(624, 3);
            this.menuButtonSettings.Name = "menuButtonSettings";
            this.menuButtonSettings.Size = new System.Drawing.Size(60, 50);
            this.menuButtonSettings.TabIndex = 6;
            this.menuButtonSettings.Tag = "Settings";

            this.menuButtonSubscriptions.AccentColor = System.Drawing.Color.SpringGreen;
            this.menuButtonSubscriptions.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonSubscriptions.Icon = global::Sanderling.Properties.Resources.subscriptions1;
            this.menuButtonSubscriptions.Location = new System.Drawing.Point(524, 3);
            this.menuButtonSubscriptions.Name = "menuButtonSubscriptions";
            this.menuButtonSubscriptions.Size = new System.Drawing.Size(60, 50);
            this.menuButtonSubscriptions.TabIndex = 5;
            this.menuButtonSubscriptions.Tag = "Subscriptions";

            this.menuButtonFriends.AccentColor = System.Drawing.Color.LimeGreen;
            this.menuButtonFriends.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonFriends.Icon = global::Sanderling.Properties.Resources.friends1;
            this.menuButtonFriends.Location = new System.Drawing.Point(424, 3);
            this.menuButtonFriends.Name = "menuButtonFriends";
            this.menuButtonFriends.Size = new System.Drawing.Size(60, 50);
            this.menuButtonFriends.TabIndex = 4;
            this.menuButtonFriends.Tag = "Friends";

            this.menuButtonLibrary.AccentColor = System.Drawing.Color.CornflowerBlue;
            this.menuButtonLibrary.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonLibrary.Icon = global::Sanderling.Properties.Resources.library1;
            this.menuButtonLibrary.Location = new System.Drawing.Point(324, 3);
            this.menuButtonLibrary.Name = "menuButtonLibrary";
            this.menuButtonLibrary.Size = new System.Drawing.Size(60, 50);
            this.menuButtonLibrary.TabIndex = 3;
            this.menuButtonLibrary.Tag = "Library";

            this.menuButtonSearch.AccentColor = System.Drawing.Color.MediumOrchid;
            this.menuButtonSearch.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonSearch.Icon = global::Sanderling.Properties.Resources.search1;
            this.menuButtonSearch.Location = new System.Drawing.Point(224, 3);
            this.menuButtonSearch.Name = "menuButtonSearch";
            this.menuButtonSearch.Size = new System.Drawing.Size(60, 50);
            this.menuButtonSearch.TabIndex = 2;
            this.menuButtonSearch.Tag = "Search";

            this.menuButtonAdd.AccentColor = System.Drawing.Color.CornflowerBlue;
            this.menuButtonAdd.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonAdd.Icon = global::Sanderling.Properties.Resources.add1;
            this.menuButtonAdd.Location = new System.Drawing.Point(124, 3);
            this.menuButtonAdd.Name = "menuButtonAdd";
            this.menuButtonAdd.Size = new System.Drawing.Size(60, 50);
            this.menuButtonAdd.TabIndex = 1;
            this.menuButtonAdd.Tag = "Add";

            this.menuButtonHome.AccentColor = System.Drawing.Color.White;
            this.menuButtonHome.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuButtonHome.Icon = global::Sanderling.Properties.Resources.home1;
            this.menuButtonHome.Location = new System.Drawing.Point(24, 3);
            this.menuButtonHome.Name = "menuButtonHome";
            this.menuButtonHome.Size = new System.Drawing.Size(60, 50);
            this.menuButtonHome.TabIndex = 0;
            this.menuButtonHome.Tag = "Home";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(709, 462);
            this.Controls.Add(this.menuButtonSettings);
            this.Controls.Add(this.menuButtonSubscriptions);
            this.Controls.Add(this.menuButtonFriends);
            this.Controls.Add(this.menuButtonLibrary);
            this.Controls.Add(this.menuButtonSearch);
            this.Controls.Add(this.menuButtonAdd);
            this.Controls.Add(this.menuButtonHome);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(725, 500);
            this.MinimumSize = new System.Drawing.Size(725, 500);
            this.Name = "SanderlingUI";
            this.Text = "Sanderling - Welcome to music freedom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sanderling_FormClosing);
            this.Load += new System.EventHandler(this.sanderling_Load);
            this.ResumeLayout(false);
        }

        private Sanderling.UControls.MenuButton menuButtonHome;
        private Sanderling.UControls.MenuButton menuButtonAdd;
        private Sanderling.UControls.MenuButton menuButtonSearch;
        private Sanderling.UControls.MenuButton menuButtonLibrary;
        private Sanderling.UControls.MenuButton menuButtonFriends;
        private Sanderling.UControls.MenuButton menuButtonSubscriptions;
        private Sanderling.UControls.MenuButton menuButtonSettings;
    }
}

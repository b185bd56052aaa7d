/*
 * Shows a home screen that fetches the latest tracks on a background worker, at startup and then
 * on a timer, and lists those that local storage reports as unique. Clicking the add column raises
 * a static event and refills one row. After post-initialization, if a user is signed in, it checks
 * the account for termination or bonus syncs and compares the app version with the server's.
 * Static events from other screens disable and re-enable the list. Buttons and links open URLs
 * built from their Tag values.
 */
namespace Sanderling.Screens {
    using BrightIdeasSoftware;
    using Sanderling;
    using Sanderling.Forms;
    using Sanderling.Models;
    using Sanderling.UControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Api = Sanderling.Api;

    public class HomeScreen : UserControl, IRequiresInit, IRequiresPostInit {
        private IContainer components;
        /// <summary>
        /// Static, so it is shared by every instance; subscribers receive the track added from the
        /// list.
        /// </summary>
        public static LatestTrackAddedEventHandler LatestTrackAdded;
        /// <summary>
        /// Raised from the background worker in checkUser; the constructor also subscribes to it.
        /// </summary>
        public static BonusSyncsAwardedEventHandler BonusSyncsAwarded;
        /// <summary>
        /// Null until the first successful fetch and replaced on each one. Pops consume it, so rows
        /// added later come from whatever remains.
        /// </summary>
        private Stack<Api.Track> latestTracks;
        /// <summary>
        /// Number of rows attempted after a full refresh.
        /// </summary>
        private int latestTrackCount = 8;
        private System.Windows.Forms.Button buttonYoutube;
        private System.Windows.Forms.Button buttonSoundcloud;
        private Sanderling.UControls.AutoSyncWidget autoSyncWidget1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabelSearch;
        private System.Windows.Forms.LinkLabel linkLabelAddDirectly;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel linkLabelLeaveFeedback;
        private System.Windows.Forms.LinkLabel linkLabelHomePage;
        private System.Windows.Forms.LinkLabel linkLabelFaq;
        private System.Windows.Forms.Label label3;
        private Sanderling.UControls.Statistics statistics1;
        private BrightIdeasSoftware.ObjectListView objectListView1;
        private BrightIdeasSoftware.OLVColumn olvColAdd;
        private BrightIdeasSoftware.OLVColumn olvColTitle;
        private BrightIdeasSoftware.OLVColumn olvColName;
        private System.Windows.Forms.Panel panel2;
        private Sanderling.UControls.SyncCounter syncCounter1;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.LinkLabel linkLabelReport;

        public HomeScreen(int start_left) {
            this.InitializeComponent();
            this.Left = start_left;
            this.labelVersion.Text = "v" + Config.CurrentVersion;
            this.objectListView1.IsHyperlink += (sender, e) => {
                Api.Track model = (Api.Track)e.Model;
                e.Url = model.Url;
            };
            // Every row shows image index 0, the only image set in imageList1.
            this.olvColAdd.ImageGetter = x => 0;
            SyncCounter.SyncCountIsZero += delegate {
                this.objectListView1.Enabled = false;
            };
            PaypalScreen.PaypalTransactionComplete += delegate {
                this.objectListView1.Enabled = true;
            };
            // Raised on the worker thread in checkUser, so the Enabled change is marshalled to the
            // UI thread.
            BonusSyncsAwarded += () => {
                this.objectListView1.InvokeIfRequired(() => this.objectListView1.Enabled = true);
            };
            SanderlingUI.Loadables.Add(this);
            SanderlingUI.PostLoadables.Add(this);
        }

        /// <summary>
        /// Fetches once immediately, then again every Config.StatUpdateTime milliseconds. A Forms
        /// Timer ticks on the UI thread.
        /// </summary>
        public void Initialize() {
            this.getLatestTracks();
            Timer timer = new Timer();
            timer.Interval = Config.StatUpdateTime;
            timer.Tick += (sender, e) => this.getLatestTracks();
            timer.Start();
        }

        /// <summary>
        /// Both checks run only when a user is signed in.
        /// </summary>
        public void PostInitialize() {
            if (SanderlingUI.CurrentUser != null) {
                this.checkUser();
                this.checkVersion();
            }
        }

        /// <summary>
        /// Fetch errors are swallowed, leaving data null, so no notice is shown. The comparison is
        /// plain string inequality, so any mismatch shows the notice, even one where the server's
        /// value is older.
        /// </summary>
        private void checkVersion() {
            List<Api.AppData> data = null;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => {
                try {
                    data = Api.GetAppData();
                }
                catch {
                }
            };
            worker.RunWorkerCompleted += (sender, e) => {
                if (data != null) {
                    string version = data.First(d => d.Field == "current_version").Value;
                    string url = data.First(d => d.Field == "version_download").Value;
                    if (Config.CurrentVersion != version) {
                        new NewVersionNoticeForm(version, url) { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
                    }
                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// The body runs on the worker thread. Termination takes precedence over bonus syncs. Any
        /// exception, including one from GetUserData, shows the connection message instead.
        /// </summary>
        private void checkUser() {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => {
                try {
                    Api.UserData data = Api.GetUserData(SanderlingUI.CurrentUser);
                    if (data.Terminate != 0) {
                        // The shutdown timer is created on the UI thread and started before the
                        // blocking message box. The exit therefore comes ten seconds later whether
                        // or not the box is dismissed.
                        this.InvokeIfRequired(this.beginShutdown);
                        MessageBox.Show("Your Sanderling Music account has been terminated. You should recieve and email stating the reasons why you have been terminated\n\nShutting down in 10 seconds ..", "You have been Terminated", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (data.Bonus_Syncs > 0) {
                        // The bonus is added to the local count and persisted before the event
                        // re-enables the list.
                        SanderlingUI.CurrentUser.Syncs += data.Bonus_Syncs;
                        SanderlingUI.LocalStorage.Update<User>(SanderlingUI.CurrentUser);
                        MessageBox.Show("Congrats, " + data.Bonus_Syncs.ToString() + " bonus syncs have been added to your Sanderling Music account\n\nThank you for using Sanderling", "Bonus Syncs Awarded", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (BonusSyncsAwarded != null) {
                            BonusSyncsAwarded();
                        }
                    }
                }
                catch {
                    MessageBox.Show("Sanderling was unable to establish a connection to the server. Some features of this program may not function properly.\n\nPlease check your internet connection", "Sanderling connection issue", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Exits the process with code 1 after 10000 ms.
        /// </summary>
        private void beginShutdown() {
            Timer timer = new Timer();
            timer.Interval = 10000;
            timer.Tick += (sender, e) => {
                Environment.Exit(1);
            };
            timer.Start();
        }

        /// <summary>
        /// The button's Tag holds the complete URL.
        /// </summary>
        private void buttonSite_Click(object sender, EventArgs e) {
            string tag = ((Button)sender).Tag.ToString();
            Process.Start(tag);
        }

        /// <summary>
        /// The Tag holds a path appended to Config.Domain. For example, "site/FAQ" opens Domain +
        /// "site/FAQ".
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string tag = ((LinkLabel)sender).Tag.ToString();
            Process.Start(Config.Domain + tag);
        }

        private void linkLabelUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // With Tag "app/report_issue" and user Id 42, this opens Domain +
            // "app/report_issue?uid=42". With no user, uid is empty.
            string url = string.Format("{0}?uid={1}", ((LinkLabel)sender).Tag.ToString(), SanderlingUI.CurrentUser?.Id);
            Process.Start(Config.Domain + url);
        }

        /// <summary>
        /// If the fetch throws, latestTracks keeps its previous stack, and the completed handler
        /// redraws from what remains of it. The Stack constructor pushes in sequence order, so rows
        /// appear in reverse of the API's order.
        /// </summary>
        private void getLatestTracks() {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => {
                try {
                    this.latestTracks = new Stack<Api.Track>(Api.GetLatestTracks());
                }
                catch {
                }
            };
            worker.RunWorkerCompleted += (sender, e) => {
                if (this.latestTracks != null) {
                    this.addLatestTracks();
                }
            };
            worker.RunWorkerAsync();
        }

        private void linkLabelSearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            SanderlingUI.MainMenuController.AdvanceToScreen("Search", null);
        }

        private void linkLabelAddDirectly_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            SanderlingUI.MainMenuController.AdvanceToScreen("Add", null);
        }

        /// <summary>
        /// Only clicks on the add column act: the track is converted, announced, removed from the
        /// list, and one replacement is drawn from the stack.
        /// </summary>
        private void objectListView1_CellClick(object sender, CellClickEventArgs e) {
            if (e.Column == this.olvColAdd) {
                Sanderling.Models.Track track = ((Api.Track)e.Item.RowObject).ToTrackModel();
                if (LatestTrackAdded != null) {
                    LatestTrackAdded(track);
                }
                this.objectListView1.RemoveObject(e.Item.RowObject);
                this.addLatestTracks(1);
            }
        }

        /// <summary>
        /// Clears the list, then refills it to latestTrackCount rows.
        /// </summary>
        private void addLatestTracks() {
            this.objectListView1.ClearObjects();
            this.addLatestTracks(this.latestTrackCount);
        }

        /// <summary>
        /// Each of the count passes first discards top tracks whose Url is not unique in local
        /// storage, then adds the next one if any remain. With count 8 and only 5 unique tracks
        /// left, 5 rows are added.
        /// </summary>
        private void addLatestTracks(int count) {
            for (int i = 0; i < count; i++) {
                while ((this.latestTracks.Count > 0) && !SanderlingUI.LocalStorage.IsTrackUnique(this.latestTracks.Peek().Url)) {
                    this.latestTracks.Pop();
                }
                if (this.latestTracks.Count > 0) {
                    this.objectListView1.AddObject(this.latestTracks.Pop());
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Tag strings set here feed buttonSite_Click, linkLabel_LinkClicked
        /// and linkLabelUser_LinkClicked. olvColTitle is marked as a hyperlink column, whose URL
        /// comes from the IsHyperlink handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sanderling.Screens.HomeScreen));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonSoundcloud = new System.Windows.Forms.Button();
            this.buttonYoutube = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabelSearch = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddDirectly = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.linkLabelReport = new System.Windows.Forms.LinkLabel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.linkLabelLeaveFeedback = new System.Windows.Forms.LinkLabel();
            this.linkLabelHomePage = new System.Windows.Forms.LinkLabel();
            this.linkLabelFaq = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.objectListView1 = new BrightIdeasSoftware.ObjectListView();
            this.olvColAdd = new BrightIdeasSoftware.OLVColumn();
            this.olvColTitle = new BrightIdeasSoftware.OLVColumn();
            this.olvColName = new BrightIdeasSoftware.OLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.syncCounter1 = new Sanderling.UControls.SyncCounter();
            this.statistics1 = new Sanderling.UControls.Statistics();
            this.autoSyncWidget1 = new Sanderling.UControls.AutoSyncWidget();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add-icon.png");
            // 
            // buttonSoundcloud
            // 
            this.buttonSoundcloud.BackgroundImage = global::Sanderling.Properties.Resources.soundcloud_logo_btn;
            this.buttonSoundcloud.Location = new System.Drawing.Point(552, 312);
            this.buttonSoundcloud.Name = "buttonSoundcloud";
            this.buttonSoundcloud.Size = new System.Drawing.Size(131, 72);
            this.buttonSoundcloud.TabIndex = 9;
            this.buttonSoundcloud.Tag = "https://soundcloud.com/explore/";
            this.buttonSoundcloud.UseVisualStyleBackColor = true;
            this.buttonSoundcloud.Click += new System.EventHandler(this.buttonSite_Click);
            // 
            // buttonYoutube
            // 
            this.buttonYoutube.BackgroundImage = global::Sanderling.Properties.Resources.youtube_sm_btn;
            this.buttonYoutube.Location = new System.Drawing.Point(401, 320);
            this.buttonYoutube.Name = "buttonYoutube";
            this.buttonYoutube.Size = new System.Drawing.Size(131, 56);
            this.buttonYoutube.TabIndex = 8;
            this.buttonYoutube.Tag = "http://www.youtube.com/";
            this.buttonYoutube.UseVisualStyleBackColor = true;
            this.buttonYoutube.Click += new System.EventHandler(this.buttonSite_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label4.Location = new System.Drawing.Point(411, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "Can't find what your looking for in             ?";
            // 
            // linkLabelSearch
            // 
            this.linkLabelSearch.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelSearch.AutoSize = true;
            this.linkLabelSearch.BackColor = System.Drawing.Color.White;
            this.linkLabelSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelSearch.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelSearch.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelSearch.Location = new System.Drawing.Point(606, 271);
            this.linkLabelSearch.Name = "linkLabelSearch";
            this.linkLabelSearch.Size = new System.Drawing.Size(51, 16);
            this.linkLabelSearch.TabIndex = 12;
            this.linkLabelSearch.TabStop = true;
            this.linkLabelSearch.Text = "Search";
            this.linkLabelSearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSearch_LinkClicked);
            // 
            // linkLabelAddDirectly
            // 
            this.linkLabelAddDirectly.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelAddDirectly.AutoSize = true;
            this.linkLabelAddDirectly.BackColor = System.Drawing.Color.White;
            this.linkLabelAddDirectly.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelAddDirectly.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelAddDirectly.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelAddDirectly.Location = new System.Drawing.Point(428, 287);
            this.linkLabelAddDirectly.Name = "linkLabelAddDirectly";
            this.linkLabelAddDirectly.Size = new System.Drawing.Size(114, 16);
            this.linkLabelAddDirectly.TabIndex = 13;
            this.linkLabelAddDirectly.TabStop = true;
            this.linkLabelAddDirectly.Text = "Add music easily";
            this.linkLabelAddDirectly.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddDirectly_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(539, 287);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "using these sites";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.panel3.Controls.Add(this.linkLabelReport);
            this.panel3.Controls.Add(this.labelVersion);
            this.panel3.Controls.Add(this.linkLabelLeaveFeedback);
            this.panel3.Controls.Add(this.linkLabelHomePage);
            this.panel3.Controls.Add(this.linkLabelFaq);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(353, 61);
            this.panel3.TabIndex = 4;
            // 
            // linkLabelReport
            // 
            this.linkLabelReport.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelReport.AutoSize = true;
            this.linkLabelReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelReport.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelReport.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelReport.Location = new System.Drawing.Point(226, 35);
            this.linkLabelReport.Name = "linkLabelReport";
            this.linkLabelReport.Size = new System.Drawing.Size(106, 16);
            this.linkLabelReport.TabIndex = 8;
            this.linkLabelReport.TabStop = true;
            this.linkLabelReport.Tag = "app/report_issue";
            this.linkLabelReport.Text = "Report an Issue";
            this.linkLabelReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUser_LinkClicked);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelVersion.ForeColor = System.Drawing.Color.White;
            this.labelVersion.Location = new System.Drawing.Point(283, 15);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(0, 15);
            this.labelVersion.TabIndex = 7;
            // 
            // linkLabelLeaveFeedback
            // 
            this.linkLabelLeaveFeedback.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelLeaveFeedback.AutoSize = true;
            this.linkLabelLeaveFeedback.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelLeaveFeedback.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelLeaveFeedback.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelLeaveFeedback.Location = new System.Drawing.Point(109, 35);
            this.linkLabelLeaveFeedback.Name = "linkLabelLeaveFeedback";
            this.linkLabelLeaveFeedback.Size = new System.Drawing.Size(113, 16);
            this.linkLabelLeaveFeedback.TabIndex = 6;
            this.linkLabelLeaveFeedback.TabStop = true;
            this.linkLabelLeaveFeedback.Tag = "app/leave_feedback";
            this.linkLabelLeaveFeedback.Text = "Leave Feedback";
            this.linkLabelLeaveFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUser_LinkClicked);
            // 
            // linkLabelHomePage
            // 
            this.linkLabelHomePage.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelHomePage.AutoSize = true;
            this.linkLabelHomePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelHomePage.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelHomePage.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelHomePage.Location = new System.Drawing.Point(22, 35);
            this.linkLabelHomePage.Name = "linkLabelHomePage";
            this.linkLabelHomePage.Size = new System.Drawing.Size(45, 16);
            this.linkLabelHomePage.TabIndex = 5;
            this.linkLabelHomePage.TabStop = true;
            this.linkLabelHomePage.Tag = " ";
            this.linkLabelHomePage.Text = "Home";
            this.linkLabelHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabelFaq
            // 
            this.linkLabelFaq.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelFaq.AutoSize = true;
            this.linkLabelFaq.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelFaq.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelFaq.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelFaq.Location = new System.Drawing.Point(71, 35);
            this.linkLabelFaq.Name = "linkLabelFaq";
            this.linkLabelFaq.Size = new System.Drawing.Size(34, 16);
            this.linkLabelFaq.TabIndex = 4;
            this.linkLabelFaq.TabStop = true;
            this.linkLabelFaq.Tag = "site/FAQ";
            this.linkLabelFaq.Text = "FAQ";
            this.linkLabelFaq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(280, 29);
            this.label3.TabIndex = 2;
            this.label3.Text = "Welcome to Sanderling";
            // 
            // objectListView1
            // 
            this.objectListView1.AllColumns.Add(this.olvColAdd);
            this.objectListView1.AllColumns.Add(this.olvColTitle);
            this.objectListView1.AllColumns.Add(this.olvColName);
            this.objectListView1.BackColor = System.Drawing.Color.White;
            this.objectListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.objectListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.olvColAdd, this.olvColTitle, this.olvColName });
            this.objectListView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListView1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.objectListView1.ForeColor = System.Drawing.Color.Black;
            this.objectListView1.Location = new System.Drawing.Point(0, 188);
            this.objectListView1.Name = "objectListView1";
            this.objectListView1.ShowGroups = false;
            this.objectListView1.Size = new System.Drawing.Size(350, 174);
            this.objectListView1.SmallImageList = this.imageList1;
            this.objectListView1.TabIndex = 11;
            this.objectListView1.UseCompatibleStateImageBehavior = false;
            this.objectListView1.UseHyperlinks = true;
            this.objectListView1.View = System.Windows.Forms.View.Details;
            this.objectListView1.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.objectListView1_CellClick);
            // 
            // olvColAdd
            // 
            this.olvColAdd.CellPadding = new System.Nullable<Rectangle>(new System.Drawing.Rectangle(0, 0, 0, 0));
            this.olvColAdd.Hideable = false;
            this.olvColAdd.MaximumWidth = 22;
            this.olvColAdd.MinimumWidth = 22;
            this.olvColAdd.Text = "";
            this.olvColAdd.Width = 22;
            // 
            // olvColTitle
            // 
            this.olvColTitle.AspectName = "Title";
            this.olvColTitle.CellPadding = new System.Nullable<System.Drawing.Rectangle>();
            this.olvColTitle.Hideable = false;
            this.olvColTitle.Hyperlink = true;
            this.olvColTitle.Text = "Latest Tracks";
            this.olvColTitle.Width = 200;
            // 
            // olvColName
            // 
            this.olvColName.AspectName = "Artist";
            this.olvColName.CellPadding = new System.Nullable<System.Drawing.Rectangle>();
            this.olvColName.FillsFreeSpace = true;
            this.olvColName.Hideable = false;
            this.olvColName.Text = "Artist";
            this.olvColName.Width = 150;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.syncCounter1);
            this.panel2.Controls.Add(this.objectListView1);
            this.panel2.Controls.Add(this.statistics1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(353, 379);
            this.panel2.TabIndex = 4;
            // 
            // syncCounter1
            // 
            this.syncCounter1.Location = new System.Drawing.Point(0, 59);
            this.syncCounter1.Name = "syncCounter1";
            this.syncCounter1.Size = new System.Drawing.Size(353, 73);
            this.syncCounter1.TabIndex = 12;
            // 
            // statistics1
            // 
            this.statistics1.BackColor = System.Drawing.Color.LightGray;
            this.statistics1.Location = new System.Drawing.Point(0, 134);
            this.statistics1.Name = "statistics1";
            this.statistics1.Size = new System.Drawing.Size(353, 52);
            this.statistics1.TabIndex = 10;
            // 
            // autoSyncWidget1
            // 
            this.autoSyncWidget1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.autoSyncWidget1.Location = new System.Drawing.Point(383, 12);
            this.autoSyncWidget1.Name = "autoSyncWidget1";
            this.autoSyncWidget1.Size = new System.Drawing.Size(312, 250);
            this.autoSyncWidget1.TabIndex = 11;
            // 
            // HomeScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabelAddDirectly);
            this.Controls.Add(this.linkLabelSearch);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonSoundcloud);
            this.Controls.Add(this.autoSyncWidget1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.buttonYoutube);
            this.DoubleBuffered = true;
            this.Name = "HomeScreen";
            this.Size = new System.Drawing.Size(709, 391);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

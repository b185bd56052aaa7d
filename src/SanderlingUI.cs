/*
 * Builds the main window, fills shared static state (local storage, the menu controller, and
 * registries of screens that need initialization or hold queues), and shows a splash screen plus,
 * when no user is stored, an account-creation screen. On Load it hands the seven screens to the
 * menu controller, runs synchronous initializers, empties the temp directory, then starts async
 * initializers. The screens add themselves to the static lists from their constructors, which is
 * why the lists are read only after LoadScreens. A one-second timer keeps the splash up until a
 * minimum tick count is reached and every loader is ready, then advances to Home, starts AutoSync
 * and runs post-initializers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Sanderling.Screens;
using Sanderling.Models;
using Sanderling.Forms;
using Sanderling.UControls;
using System.IO;

namespace Sanderling
{
    public partial class SanderlingUI : Form
    {
        /// <summary>
        /// Private backing field for the public static SanderlingClosing event. It is raised from
        /// sanderling_FormClosing.
        /// </summary>
        static event SanderlingClosingEventHandler sanderlingClosing;
        public static MenuController MainMenuController;
        public static LocalStorage LocalStorage;
        public static Sanderling.Models.User CurrentUser;
        public static List<IRequiresInit> Loadables = new List<IRequiresInit>();
        /// <summary>
        /// A loadable's value turns true when it raises InitComplete, and readiness waits until no
        /// value is false.
        /// </summary>
        public static Dictionary<IRequiresAsyncInit, bool> AsyncLoadables = new Dictionary<IRequiresAsyncInit, bool>();
        public static List<IRequiresPostInit> PostLoadables = new List<IRequiresPostInit>();
        public static List<ICanCheckQueue> Queues = new List<ICanCheckQueue>();

        private Screens.SplashScreen splashScreen;
        private Screens.CreateAccountScreen accountScreen;
        private Screens.PaypalScreen paypalScreen;
        private Timer splashTimer;
        /// <summary>
        /// Counted in timer ticks. The counter rises only on ticks that do not advance, so the
        /// earliest advance is the third tick, about three seconds in.
        /// </summary>
        private int minSplashTime = 2;
        private int ticks;
        /// <summary>
        /// Set in Load when there are no async loadables, or by the last InitComplete.
        /// </summary>
        private bool sanderlingReady;

        public static event SanderlingClosingEventHandler SanderlingClosing
        {
            add { sanderlingClosing += value; }
            remove { sanderlingClosing -= value; }
        }

        public SanderlingUI()
        {
            InitializeComponent();
            // The directories must exist before storage is created and before Load lists the files
            // in TempDir.
            createDataDirectories();
            LocalStorage = new LocalStorage();
            ControlValueGenerator.Initialize();
            // The buttons are listed in the same order as the screens passed to LoadScreens in
            // sanderling_Load.
            MainMenuController = new MenuController(this, new MenuButton[] {
                menuButtonHome, menuButtonAdd, menuButtonSearch,
                menuButtonLibrary, menuButtonFriends, menuButtonSubscriptions, menuButtonSettings
            }, 390, 59);

            paypalScreen = new PaypalScreen();
            // Parked one form-height above the client area until paypalRequest slides it down to
            // top 0.
            this.BringForward(this.paypalScreen, top:Height * -1);

            SyncCounter.PaypalRequest += paypalRequest;
            OutOfSyncsNoticeForm.PaypalRequest += paypalRequest;

            if (LocalStorage.Get<User>().Count() > 0)
            {
                // When users are stored, the first one becomes the current user.
                CurrentUser = LocalStorage.Get<User>().First();
            }
            else
            {
                this.accountScreen = new CreateAccountScreen();
                // On completion the handler reads the new user back, slides the screen off the
                // top, drops the reference and starts syncing.
                CreateAccountScreen.AccountCreationComplete += new AccountCreationCompleteEventHandler(delegate {
                    CurrentUser = LocalStorage.Get<User>().First();
                    this.accountScreen.Transition("Top", Height * -1, 250, (s, args) => accountScreen = null);
                    AutoSync.StartSyncing();
                });
                this.BringForward(this.accountScreen, top:Height * -1);
                this.accountScreen.Transition("Top", 0, 250);
            }

            this.splashScreen = new SplashScreen();
            this.BringForward(this.splashScreen, 0, 0);
            startSplashTimer();
            // Processes pending window messages so the splash can paint before the constructor
            // returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns false when no queue is registered.
        /// </summary>
        public static bool IsTrackInQueue(string url)
        {
            foreach (var q in Queues) { if (q.IsTrackInQueue(url)) return true; }
            return false;
        }

        private void sanderling_Load(object sender, EventArgs e)
        {
            // Each screen starts one or more form-widths to the right. With the fixed width of
            // 725, AddTracksScreen starts at Left 1450.
            MainMenuController.LoadScreens(new Control[] {
                new HomeScreen(Width), new AddTracksScreen(Width * 2), new SearchTracksScreen(Width * 3),
                new MyLibraryScreen(Width * 4), new MyBetterFriendsScreen(Width * 5), new MySubscriptionsScreen(Width * 6), new SettingsScreen(Width * 7)
            });

            Settings.Initialize();
            foreach (var l in Loadables) { l.Initialize(); }
            // Deletes only the top-level files in the temp directory; subdirectories are left
            // alone.
            Directory.GetFiles(Config.TempDir).ToList().ForEach((f) => { File.Delete(f); });
            if (AsyncLoadables.Count == 0)
            {
                sanderlingReady = true;
            }
            else
            {
                // The handler is attached before Initialize is called, so a completion raised
                // during Initialize is still caught.
                foreach (var l in AsyncLoadables.Keys)
                {
                    l.InitComplete += asyncLoadable_InitComplete;
                    l.Initialize();
                }
            }
        }

        private void asyncLoadable_InitComplete(IRequiresAsyncInit sender)
        {
            AsyncLoadables[sender] = true;
            if (!AsyncLoadables.Values.Contains(false)) { sanderlingReady = true; }
        }

        

        private void sanderling_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Subscribers are notified before syncing stops.
            if (sanderlingClosing != null) { sanderlingClosing(); }
            AutoSync.StopSyncing();
        }

        private void paypalRequest()
        {
            // The Paypal view is shown only after the slide finishes.
            paypalScreen.Transition("Top", 0, 250, (s, args) => { paypalScreen.ShowPaypal(); });
        }

        private void startSplashTimer()
        {
            splashTimer = new Timer();
            splashTimer.Interval = 1000;
            splashTimer.Tick += delegate
            {
                if (ticks >= minSplashTime && sanderlingReady)
                {
                    // Home is reached first; the timer stops and the splash slides down only in
                    // the callback.
                    MainMenuController.AdvanceToScreen("Home", (s, args) =>
                    {
                        splashTimer.Stop();
                        this.splashScreen.Transition("Top", (this.Height), 250, (s2, args2) => 
                        { 
                            this.splashScreen = null;
                            AutoSync.Initialize();
                            // Post-initializers run only once the splash is gone and AutoSync has
                            // been initialized.
                            foreach (var d in PostLoadables) { d.PostInitialize(); }
                        });
                    });
                }
                else { ticks++; }
            };
            splashTimer.Start();
        }

        private void createDataDirectories()
        {
            var dirs = new[] { Config.TempDir, Config.DbDir, Config.LogDir, Config.CacheDir }.ToList();
            dirs.ForEach((d) => { if (!Directory.Exists(d)) { Directory.CreateDirectory(d); } });
        }
    }
}

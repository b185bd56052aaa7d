using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sanderling;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sanderling.Tests
{
    // Shared set-up: a fresh local store under the scratch HOME the test command sets, the program's
    // main window started once as Program.Main starts it, and ways to find and press its controls.
    // tests/run.sh runs everything in the stand-ins' run folder with the service stand-in up.
    public static class TestHost
    {
        private static SanderlingUI app;

        static TestHost()
        {
            // the runner starts in the assembly folder; the program's tools live in the run folder
            Environment.CurrentDirectory = Environment.GetEnvironmentVariable("RUN_DIR");
            // tests call the service on the window's thread while workers wait to Invoke onto it: enough
            // pool threads must be left for the web requests' own I/O
            ThreadPool.SetMinThreads(32, 32);
        }

        // A store of its own in a scratch file while it is not disposed, so storage tests leave the
        // running program's store alone.
        public class ScratchStorage : IDisposable
        {
            private readonly string dbFile = Config.DbFile, connectionBase = Config.LocalStorageConnectionBase, connection = Config.LocalStorageConnection;
            private readonly LocalStorage storage = SanderlingUI.LocalStorage;

            public ScratchStorage()
            {
                Config.DbFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
                Config.LocalStorageConnectionBase = connectionBase.Replace(dbFile, Config.DbFile);
                Config.LocalStorageConnection = connection.Replace(dbFile, Config.DbFile);
                SanderlingUI.LocalStorage = new LocalStorage();
            }

            public void Dispose()
            {
                File.Delete(Config.DbFile);
                Config.DbFile = dbFile;
                Config.LocalStorageConnectionBase = connectionBase;
                Config.LocalStorageConnection = connection;
                SanderlingUI.LocalStorage = storage;
            }
        }

        // The main window on a first run (no local user), shown and past its splash screen.
        public static SanderlingUI App
        {
            get
            {
                // background workers then complete on the window's thread, as in the program
                if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                if (app == null)
                {
                    if (Directory.Exists(Config.AppData)) Directory.Delete(Config.AppData, true);
                    app = new SanderlingUI();
                    app.Show();
                    Pump(() => Field<object>(app, "splashScreen") == null);
                }
                return app;
            }
        }

        // The account every job test works under, made through the account screen once.
        public static void SignedIn()
        {
            var screen = Find<Screens.CreateAccountScreen>(App);
            if (SanderlingUI.CurrentUser != null) return;
            Type(screen, "textBoxEmail", "tester" + DateTime.Now.Ticks + "@example.org");
            Type(screen, "textBoxPassword", "secret1");
            Press(screen, "buttonCreate");
            Pump(() => SanderlingUI.CurrentUser != null);
        }

        public static T Screen<T>(string menuTag) where T : Control
        {
            SanderlingUI.MainMenuController.AdvanceToScreen(menuTag);
            return Find<T>(App);
        }

        public static T Find<T>(Control root) where T : Control
        {
            return All<T>(root).FirstOrDefault();
        }

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (var inner in All<T>(c)) yield return inner;
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static void Type(Control owner, string field, string text)
        {
            Field<Control>(owner, field).Text = text;
        }

        // Types a value into the box on the keyboard and, once it is in, presses Enter, as the tag and search
        // boxes expect. The keys go through Mono's own keyboard queue to the focused box: SendKeys
        // itself sends to the active window, which Xvfb without a window manager never names.
        public static void Enter(Control owner, string field, string text)
        {
            var control = Field<Control>(owner, field);
            control.Text = string.Empty;
            control.Focus();
            var flags = BindingFlags.Static | BindingFlags.NonPublic;
            var keys = (Queue)typeof(SendKeys).GetField("keys", flags).GetValue(null);
            foreach (var typed in new[] { text, "{ENTER}" })
            {
                typeof(SendKeys).GetMethod("Parse", flags).Invoke(null, new object[] { typed });
                typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendInput", flags).Invoke(null, new object[] { control.Handle, keys });
                keys.Clear();
                Application.DoEvents();
            }
        }

        public static void Press(Control owner, string field)
        {
            var control = Field<Control>(owner, field);
            if (control is LinkLabel)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(control, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links[0]) });
            else
                ((Button)control).PerformClick();
        }

        public static void Pump(Func<bool> until, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(until(), "condition not met in time");
        }

        // The ID3 fields of a track's file, as Debian's id3 lists them.
        public static string Id3(Models.Track track)
        {
            var id3 = Process.Start(new ProcessStartInfo("id3", "-l \"" + track.GetDestinationFile().Replace('\\', '/') + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            return id3.StandardOutput.ReadToEnd();
        }

        // AutoSync's worker has ended its run.
        public static bool AutoSyncIdle()
        {
            return !(typeof(AutoSync).GetField("worker", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) is Thread worker && worker.IsAlive);
        }

        // Hands the next modal form of that type to handle: it runs its own loop on this thread, where the timer ticks.
        public static System.Windows.Forms.Timer OnModal<T>(Action<T> handle) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (form == null) return;
                timer.Stop();
                handle(form);
            };
            timer.Start();
            return timer;
        }

        public static void Wait(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds >= milliseconds, milliseconds + 1000);
        }
    }
}

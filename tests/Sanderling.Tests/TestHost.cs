using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Sanderling;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sanderling.Tests
{
    // Shared set-up: a fresh local store under the scratch HOME the test command sets, the UI pump,
    // and the service stand-in from stubs/server on 127.0.0.1.
    public static class TestHost
    {
        public static readonly string RepoRoot = findRoot();

        public static void FreshStorage()
        {
            if (Directory.Exists(Config.AppData)) Directory.Delete(Config.AppData, true);
            foreach (var dir in new[] { Config.TempDir, Config.DbDir, Config.LogDir, Config.CacheDir })
                Directory.CreateDirectory(dir);
            SanderlingUI.LocalStorage = new LocalStorage();
            Settings.Initialize();
        }

        public static void Pump(Func<bool> until, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(until(), "condition not met in time");
        }

        private static string findRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}

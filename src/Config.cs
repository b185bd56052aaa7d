/*
 * Holds process-wide settings read elsewhere: the server address, sync counts and timing, and file
 * locations built under the user's Music and AppData folders. The fields are static and mutable
 * and are initialized in the order written, so each derived path depends on the fields declared
 * before it.
 */
using System;

namespace Sanderling
{
    public static class Config
    {
        public  static string   CurrentVersion          = "1.0";
        /// <summary>
        /// The SANDERLING_DOMAIN environment variable overrides the built-in address when it is
        /// set.
        /// </summary>
        public  static string   Domain                  = Environment.GetEnvironmentVariable("SANDERLING_DOMAIN") ?? "http://tunes-portal.example/";
        public  static int      InitialSyncCount        = 100;
        public  static bool     LockDB                  = true;
        public  static int      StatUpdateTime          = 600000;
        /// <summary>
        /// Measured in AutoSync timer ticks of 1000 ms, so 1800 means about 30 minutes with no
        /// pending work before a pass is forced.
        /// </summary>
        public static int    AutoSyncTimeout     = 1800;

        public  static string   LibraryRoot             = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
        public  static string   AppData                 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Sanderling";
        public  static string   DbDir                   = AppData + "\\db";
        public  static string   DbFile                  = DbDir + "\\sanderling.db";
        public  static string   TempDir                 = AppData + "\\tmp";
        public  static string   CacheDir                = AppData + "\\cache";
        public  static string   LogDir                  = AppData + "\\log";
        /// <summary>
        /// Relative, so it resolves against the process's current working directory, not the
        /// executable's folder.
        /// </summary>
        public  static string   ToolsDir                = ".\\tools";
        public  static string   ID3                     = ToolsDir + "\\id3\\id3.exe";
        public  static string   YouTubeDL               = ToolsDir + "\\sync\\youtube-dl.exe";
        public  static string   APIAuthUser             = "API_AUTH_USER";
        public  static string   APIAuthPass             = "API_AUTH_PASSWORD";
        public  static string   LocalStorageConnectionBase
                                                        = "Data Source='" + DbFile + "'; Version=3; Foreign Keys=False;";
        /// <summary>
        /// Adds a Password entry to the base connection string, taken from APIAuthPass.
        /// </summary>
        public  static string   LocalStorageConnection  = LocalStorageConnectionBase + " Password='" + APIAuthPass + "';";

    }
}

/*
 * Runs a background loop that takes tracks from friend playlists and genre-tag subscriptions,
 * downloads them one at a time through SyncProcess and commits finished ones to local storage.
 * Initialize creates the timer and wires UI and settings events to StartSyncing and StopSyncing,
 * so it must run before either. StartSyncing starts runAutoSync on one worker thread. At the end
 * of a pass, autoSyncWorkDone restarts the timer, which starts another pass at once or counts down
 * Config.AutoSyncTimeout. Tracks left over for a source are kept between passes in JSON cache
 * files keyed by source type and id.
 */
using Newtonsoft.Json;
using Sanderling.Models;
using Sanderling.UControls;
using Sanderling.UControls.Helpers;
using Sanderling.Objects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Sanderling.Screens;

namespace Sanderling
{
    public static class AutoSync
    {
        #region events

        /// <summary>
        /// These are raised on the timer's thread-pool thread or on the worker thread, not on the
        /// Windows Forms UI thread, except AutoSyncIsTurnedOff, which runs on whichever thread
        /// calls StopSyncing.
        /// </summary>
        public static event AutoSyncIsTurnedOffEventHandler     AutoSyncIsTurnedOff;
        public static event AutoSyncUpdateEventHandler          AutoSyncUpdate;
        public static event AutoSyncItemProgressEventHandler    AutoSyncItemProgress;
        public static event AutoSyncPendingEventHandler         AutoSyncPending;
        public static event AutoSyncTimeOutUpdateEventHandler   AutoSyncTimeOutUpdate;
        public static event AutoSyncErrorEventHandler           AutoSyncError;

        private delegate void AutoSyncWorkDoneEventHandler();
        /// <summary>
        /// Raised by runAutoSync only after both phases finish without an exception; its single
        /// handler decides whether to rearm the timer.
        /// </summary>
        private static event AutoSyncWorkDoneEventHandler       autoSyncWorkDone;

        #endregion
        #region vars

        public static bool              RestartRequired          = false;
        /// <summary>
        /// Created in Initialize; StartSyncing, StopSyncing and autoSyncWorkDone all dereference
        /// it.
        /// </summary>
        private static System.Timers.Timer timer;
        /// <summary>
        /// StartSyncing checks and replaces this under startLock, so at most one pass thread is
        /// alive at a time.
        /// </summary>
        private static System.Threading.Thread worker;
        private static readonly object  startLock                = new object();

        /// <summary>
        /// Counts one-second intervals with no pending work since the last stopTimer. With the
        /// default timeout of 1800, a pass is forced after about 1800 ticks, or 30 minutes.
        /// </summary>
        private static int              tick                     = 0;
        private static int              interval                 = 1000;
        /// <summary>
        /// Both flags are set by AutoSync_autoSyncWorkDone and read by the timer handler; either
        /// one makes the next tick start a pass straight away.
        /// </summary>
        private static bool             cachesAvailable          = false;
        private static bool             newSourcesAvailable      = false;

        /// <summary>
        /// The download currently or most recently started by syncTracks; the skip and settings
        /// handlers kill it through killActiveProcess.
        /// </summary>
        private static SyncProcess      syncProcess = null;
        /// <summary>
        /// Set by runAutoSync before each phase, and read by syncTracks and the settings handler to
        /// decide whether the running phase has been switched off.
        /// </summary>
        private static AutoSyncCurrentMode currentMode;

        /// <summary>
        /// The track being handled by syncTracks; runAutoSync sets it back to null when a pass
        /// ends, which is how IsProcessingTrack and the skip handler tell that nothing is running.
        /// </summary>
        private static Track            currentTrack;
        #endregion

        public static void Initialize()
        {
            timer = new System.Timers.Timer();
            timer.Interval = interval;
            // If the worker is still finishing when this fires, StartSyncing does nothing and the
            // timer fires again a second later, so the start is retried until the thread has
            // exited.
            timer.Elapsed += (sender, e) =>
                {
                    // if there are caches or new tracks available, start syncing straightaway
                    if (cachesAvailable || newSourcesAvailable || tick == Config.AutoSyncTimeout)
                        StartSyncing();
                    else
                    {
                        tick++;
                        // Reports the seconds left; for example, after 10 ticks with a timeout of
                        // 1800 it reports 1790.
                        if(AutoSyncTimeOutUpdate != null)
                            AutoSyncTimeOutUpdate(Config.AutoSyncTimeout - tick);
                    }
                };

            AutoSyncWidget.AutoSyncWidgetSkipRequest += () =>
                {
                    // addSkipItem dereferences currentTrack, so the skip is ignored while no track
                    // is being handled.
                    if(currentTrack != null)
                    {
                        // Stores the URL as a skip item before killing the download, so later
                        // passes filter this track out.
                        addSkipItem();
                        killActiveProcess();
                    }
                };

            UControls.Helpers.AutoSyncError.AutoSyncRestartRequest += () =>
                {
                    StartSyncing();
                };

            SettingsScreen.AutoSyncSettingsChanged += () =>
                {
                    // subscribing was turned off
                    if (!IsSubscribing() && !FriendshipOn())
                        StopSyncing();
                    else if (worker == null || worker.IsAlive == false)
                        StartSyncing();
                    else
                    {
                        // A running worker is not restarted. Killing the download ends the current
                        // track, and syncTracks re-reads the settings before every pop, so the
                        // disabled phase stops there.
                        if (currentMode == AutoSyncCurrentMode.ProcessingFriends && !FriendshipOn())
                            killActiveProcess();

                        if (currentMode == AutoSyncCurrentMode.ProcessingSubscriptions && !IsSubscribing())
                            killActiveProcess();
                    }
                };

            SyncCounter.SyncCountIsZero += () =>
                {
                    StopSyncing();
                };

            // when a PayPal transaction takes place, we want to start syncing again (if autosync is on)
            PaypalScreen.PaypalTransactionComplete += () =>
                {
                    StartSyncing();
                };

            // when a friend is added, we want to start syncing again (if autosync is on)
            MyBetterFriendsScreen.FriendActivated += () =>
                {
                    StartSyncing();
                };

            // when a subscription is added, we want to start syncing again (if autosync is on)
            MySubscriptionsScreen.SubscriptionAdded += () =>
                {
                    StartSyncing();
                };

            autoSyncWorkDone += new AutoSyncWorkDoneEventHandler(AutoSync_autoSyncWorkDone);

            if (!IsSubscribing() && !FriendshipOn())
                StopSyncing();
            else
            {
                // Without a signed-in user who has syncs left, nothing starts here; the later
                // events start syncing instead.
                if (SanderlingUI.CurrentUser != null && SanderlingUI.CurrentUser.Syncs > 0)
                    StartSyncing();
            }
        }

        public static bool IsProcessingTrack(string url)
        {
            if (currentTrack == null) return false;
            return currentTrack.Url == url;
        }

        // checks if there are new sources to be updated
        // or if there are caches to be continued
        // or starts the timer
        private static void AutoSync_autoSyncWorkDone()
        {
            // Dereferences CurrentUser without a null check. When neither mode is on, or no syncs
            // are left, the timer stays stopped and syncing resumes only through an event that
            // calls StartSyncing.
            if ((IsSubscribing() || FriendshipOn()) && (SanderlingUI.CurrentUser.Syncs > 0 || SanderlingUI.CurrentUser.Unlimited))
            {
                newSourcesAvailable = false;

                if (FriendshipOn())
                {
                    // getSourcesNotUpdated already returns only rows with updated = 0, so this is
                    // true whenever such a friend source exists.
                    if (getSourcesNotUpdated(SourceType.Friend).Select(s => !s.Updated).Count() > 0)
                        newSourcesAvailable = true;
                }

                if (IsSubscribing())
                {
                    if (getSourcesNotUpdated(SourceType.Tag).Select(s => !s.Updated).Count() > 0)
                        newSourcesAvailable = true;
                }

                var currentCaches = new Dictionary<string, bool>();
                // Directory.GetFiles returns paths prefixed with CacheDir, the same form
                // cacheFileName builds with Path.Combine, so the ContainsKey lookups below can
                // match. A missing directory throws into runAutoSync's catch.
                Directory.GetFiles(Config.CacheDir).ToList().ForEach(f => {
                        currentCaches.Add(f, false);
                    });

                var subscriptionCaches = 0;
                var friendCaches = 0;

                if (currentCaches.Count > 0)
                {
                    List<Source> sources = SanderlingUI.LocalStorage.Get<Source>().ToList();
                    sources.ForEach(s => {
                            var cacheKey = getCacheKey((SourceType)s.SourceType, s.Id.ToString());
                            var cacheFile = cacheFileName(cacheKey);

                            if (currentCaches.ContainsKey(cacheFile))
                            {
                                // A source with a cache file is marked not updated, so the next
                                // pass visits it again and resumes from its cache instead of
                                // fetching a new list.
                                s.Updated = false;
                                SanderlingUI.LocalStorage.Update<Source>(s);

                                currentCaches[cacheFile] = true;

                                if (s.SourceType == ((int)SourceType.Friend))
                                    friendCaches++;
                                else if (s.SourceType == ((int)SourceType.Tag))
                                    subscriptionCaches++;
                            }
                        });

                    // A cache only counts when its source type is enabled. For example, a friend
                    // cache while friendship is off leaves cachesAvailable false, but the file
                    // stays on disk because it matched a source.
                    if (currentCaches.ContainsValue(true) && ((IsSubscribing() && subscriptionCaches > 0) || (FriendshipOn() && friendCaches > 0)))
                        cachesAvailable = true;
                    else cachesAvailable = false;

                    // remove unused caches
                    currentCaches.Where(c => c.Value == false).ToList().ForEach(c => {
                            // Deletes only files that matched no stored source's key, such as
                            // caches of sources since removed from storage.
                            File.Delete(c.Key);
                        });
                } else cachesAvailable = false;

                // start the timer anyway.  Since caches_available = false, the Elapsed event 
                // handler for the timer will not start syncing immediately, rather:
                // 1. increase tick until it is equal to Config.AutoSyncTimeout
                // 2. execute whatever part of the Elapsed event code that makes sense.  In this case,
                // if tick == AutoSyncTimeout, it starts syncing, which means at least a check is done to 
                // see if the DB is updated.  This ensures that when new friends/tags are added,
                // they are being synced.
                timer.Start();
            }
        }

        public static void StartSyncing()
        {
            // The timer thread and several UI events can call this concurrently; the lock stops
            // two worker threads from being created.
            lock (startLock)
            {
                if (worker == null || worker.IsAlive == false)
                {
                    // Stopping the timer first keeps the countdown from firing during a pass and
                    // resets tick for the next idle period.
                    stopTimer();
                    worker = new System.Threading.Thread(new System.Threading.ThreadStart(runAutoSync));
                    // A background thread does not keep the process alive at exit.
                    worker.IsBackground = true;
                    worker.Start();
                }
            }
        }

        public static void StopSyncing()
        {
            // The worker thread is not aborted: this kills only the download, and syncTracks stops
            // taking tracks once it finds the mode disabled or no syncs left.
            killActiveProcess();
            stopTimer();
            
            if(AutoSyncIsTurnedOff != null)
                AutoSyncIsTurnedOff();
        }

        private static void stopTimer()
        {
            timer.Stop();
            tick = 0;
        }

        public static bool FriendshipOn()
        {
            // bool.Parse throws FormatException unless the stored value is "True" or "False",
            // ignoring case.
            return bool.Parse(Settings.Get("friendship").Value);
        }

        public static bool IsSubscribing()
        {
            return bool.Parse(Settings.Get("subscribing").Value);
        }

        private static void killActiveProcess()
        {
            if(syncProcess != null)
                syncProcess.Kill();
        }

        /// <summary>
        /// Friends are processed first, then subscriptions. Each source is marked updated after its
        /// turn, and getSourcesOrReset clears the flags once all are done, so sources are visited
        /// in rotation across passes. Any exception ends the whole pass: it is logged,
        /// AutoSyncError is raised, and the timer stays stopped until a restart request.
        /// </summary>
        private static void runAutoSync()
        {
            Stack<Api.Track> tracks = null;

            try
            {
                currentMode = AutoSyncCurrentMode.ProcessingFriends;
                // Called before FriendshipOn is checked, so this phase's updated flags are still
                // reset when every friend source is done, even with friendship off.
                var sources = getSourcesOrReset(SourceType.Friend);
                if (FriendshipOn() && sources.Count() > 0)
                {
                    if(AutoSyncPending != null)
                        AutoSyncPending();

                    foreach (var s in sources)
                    {
                        var id = s.Id.ToString();
                        var cacheKey = getCacheKey(SourceType.Friend, id);
                        // A cache left by an earlier pass takes priority over a new API call, so
                        // that source's remaining tracks are resumed.
                        if ((tracks = getCache(cacheKey)) == null)
                        {
                            try
                            {
                                tracks = new Stack<Api.Track>(Api.Playlist(s.Name));
                            }
                            catch(Exception ex)
                            {
                                throw ex;
                            }
                        }

                        // For a friend source, Name holds the friend's id. First throws if no
                        // friend row matches, and that ends the pass through the outer catch.
                        var displayName = SanderlingUI.LocalStorage.Where<Friend>("id = @id", new { id = s.Name }).First().Name;
                        if (tracks != null)
                            syncTracks(int.Parse(Settings.Get("maxadditions-friendship").Value), tracks, s.Id, SourceType.Friend, displayName);

                        // Set even when syncTracks stopped early; a leftover cache file makes
                        // autoSyncWorkDone flip it back to false.
                        s.Updated = true;
                        SanderlingUI.LocalStorage.Update<Source>(s);
                    }
                }

                currentMode = AutoSyncCurrentMode.ProcessingSubscriptions;
                var subscriptions = getSourcesOrReset(SourceType.Tag);
                if (IsSubscribing() && subscriptions.Count > 0)
                {
                    if(AutoSyncPending != null)
                        AutoSyncPending();

                    foreach (var s in subscriptions)
                    {
                        var cacheKey = getCacheKey(SourceType.Tag, s.Id.ToString());
                        if ((tracks = getCache(cacheKey)) == null)
                        {
                            try
                            {
                                // The tag's name is turned into an id, which is then searched for
                                // under "genre".
                                var id = Tags.GetID(s.Name);
                                tracks = new Stack<Api.Track>(Api.Search("genre", id.ToString()));
                            }
                            catch(Exception ex)
                            {
                                throw ex;
                            }
                        }
                        if (tracks != null)
                            syncTracks(int.Parse(Settings.Get("maxadditions-subscribing").Value), tracks, s.Id, SourceType.Tag, s.Name);

                        s.Updated = true;
                        SanderlingUI.LocalStorage.Update<Source>(s);
                    }
                }

                if(autoSyncWorkDone != null)
                    autoSyncWorkDone();
            }
            catch(Exception ex)
            {
                using (var sw = new StreamWriter(Config.LogDir + "\\log.txt", true))
                {
                    sw.WriteLine(ex.Message);
                    sw.WriteLine(ex.StackTrace);
                    sw.WriteLine("\n\n");
                }

                if(AutoSyncError != null)
                    AutoSyncError();
            }
            // Runs on both success and failure.
            currentTrack = null;
        }

        #region caches
        /// <summary>
        /// Returns null when there is no file, when the file holds JSON null, or when the JSON
        /// can't be read. An unreadable file is deleted so it is not retried on every pass.
        /// </summary>
        private static Stack<Api.Track> getCache(string cacheKey)
        {
            var filename = cacheFileName(cacheKey);
            Stack<Api.Track> tracks = null;

            if (File.Exists(filename))
            {
                List<Api.Track> items;
                try
                {
                    items = JsonConvert.DeserializeObject<List<Api.Track>>(File.ReadAllText(filename));
                }
                catch (JsonException)
                {
                    File.Delete(filename);
                    return null;
                }

                if (items == null) return null;

                // stored top first, so push in reverse order to restore the stack
                items.Reverse();
                // cache writes Stack.ToArray, which is top first. For example, [A, B, C] with A on
                // top is reversed to [C, B, A], and the constructor pushes in that order, so A is
                // on top again.
                tracks = new Stack<Api.Track>(items);
            }
            else return null;

            return tracks;
        }

        private static void cache(string cacheKey, Stack<Api.Track> tracks)
        {
            var filename = cacheFileName(cacheKey);

            File.WriteAllText(filename, JsonConvert.SerializeObject(tracks.ToArray()));
        }

        private static string getCacheKey(SourceType sourceType, string id)
        {
            // The enum is formatted by name, so friend source 42 gives "Friend-42".
            return string.Format("{0}-{1}", sourceType, id);
        }

        private static void destroyCache(string cacheKey)
        {
            var filename = cacheFileName(cacheKey);
            if (File.Exists(filename)) File.Delete(filename);
        }

        private static string cacheFileName(string cacheKey)
        {
            return Path.Combine(Config.CacheDir, cacheKey.ToFileName() + ".cache");
        }
        #endregion

        private static List<Source> getSourcesNotUpdated(SourceType sourceType)
        {
            var args = new { st = (int)sourceType };

            var sourcesQuery = "updated = 0 and sourcetype = @st";

            var sources = SanderlingUI.LocalStorage.Where<Source>(sourcesQuery, args).ToList();

            return sources;
        }

        /// <summary>
        /// When every source of the type is already updated, all of them are reset to 0 and queried
        /// again. The result is empty only when no source of that type exists.
        /// </summary>
        private static List<Source> getSourcesOrReset(SourceType sourceType)
        {
            var args = new { st = (int)sourceType };
            var query = "update sources set updated = 0 where sourcetype = @st";

            var sources = getSourcesNotUpdated(sourceType);
            if (sources.Count() == 0)
            {
                SanderlingUI.LocalStorage.Execute(query, args);
                sources = getSourcesNotUpdated(sourceType);
            }

            return sources;
        }

        private static void addSkipItem()
        {
            SanderlingUI.LocalStorage.Add<SkipItem>(new SkipItem()
                {
                    Url = currentTrack.Url,
                });
        }

        /// <summary>
        /// Pops tracks until the stack is empty or maxAdditions downloads have completed. Skipped
        /// and failed tracks do not count, so with a maximum of 5, twenty tracks and three
        /// duplicates, it stops after the fifth completed download and caches what is left.
        /// </summary>
        private static void syncTracks(int maxAdditions, Stack<Api.Track> tracks, int sourceId, SourceType sourceType, string displayName)
        {
            var additions = 0;
            if (tracks.Count == 0) return;

            do
            {
                try
                {
                    // These checks run before each pop, so changed settings or running out of
                    // syncs take effect between tracks. Returning here skips the cache write at
                    // the end, so this source's existing cache file is left as it was.
                    if (currentMode == AutoSyncCurrentMode.ProcessingFriends && !FriendshipOn()) return;
                    if (currentMode == AutoSyncCurrentMode.ProcessingSubscriptions && !IsSubscribing()) return;
                    if (SanderlingUI.CurrentUser.Syncs == 0 && !SanderlingUI.CurrentUser.Unlimited) return;

                    currentTrack = tracks.Pop().ToTrackModel();

                    // In a do-while, continue jumps to the loop condition, so a skipped track uses
                    // up the stack without counting as an addition.
                    if (SanderlingUI.IsTrackInQueue(currentTrack.Url) || !SanderlingUI.LocalStorage.IsTrackUnique(currentTrack.Url) || SanderlingUI.LocalStorage.IsSkipItem(currentTrack.Url))
                        continue;
                    else
                    {
                        // notify out UI
                        if (AutoSyncUpdate != null)
                        {
                            var aso = new AutoSyncUpdateObject()
                            {
                                SourceType = sourceType,
                                SourceName = displayName,
                                Track = currentTrack
                            };
                            AutoSyncUpdate(aso);
                        }

                        // download the track
                        syncProcess = new SyncProcess(SyncProcessType.SyncTrack, currentTrack.Url, timeout: 60, autoKill: true);

                        // notify about status changes for this track
                        syncProcess.SyncProcessStatusUpdate += (update) =>
                            {
                                if(AutoSyncItemProgress != null)
                                    AutoSyncItemProgress(update);
                            };

                        // Blocks the worker thread until the download process has ended.
                        var status = syncProcess.Start(wait: true);
                        if (status == SyncStatus.Complete)
                        {
                            currentTrack.SourceId = sourceId;

                            DataActions.CommitNewTrack(syncProcess.TempFileName, currentTrack, true, false);

                            ++additions;
                        }
                        else if (status == SyncStatus.Error)
                        {
                            // A failed track is marked dead and added to the skip list, so it is
                            // not tried again. Other statuses only clean up the temp output,
                            // leaving the track eligible later.
                            DataActions.MarkAsDead(currentTrack.Url);
                            addSkipItem();
                            syncProcess.CleanUp();
                        }
                        else
                        {
                            syncProcess.CleanUp();
                        }
                    }
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            } while (tracks.Count > 0 && additions < maxAdditions);

            var cacheKey = getCacheKey(sourceType, sourceId.ToString());

            // Tracks left over are saved for the next pass; an empty stack removes the file, so
            // the next pass fetches a fresh list.
            if (tracks.Count > 0)
                cache(cacheKey, tracks);
            else
                destroyCache(cacheKey);
        }
    }
}

/*
 * Supplies values for form controls: a list of years from the current year down to 1900, tag
 * autocomplete entries, artist and album lists read from local storage, and title, artist and
 * album suggestions fetched from the server. Initialize must run first. It starts one background
 * fetch, repeats the fetch on every timer tick at Config.StatUpdateTime, and builds the years.
 * Fetched arrays live in static fields that GetSuggestions reads. ServerSuggestionsLoaded fires
 * after each fetch attempt, including ones whose errors were swallowed.
 */
using Facebook;
using Sanderling.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Sanderling {
    public static class ControlValueGenerator {
        public static ServerSuggestionsLoadedEventHandler ServerSuggestionsLoaded;

        /// <summary>
        /// Written by getServerData on a worker thread and read by GetSuggestions. Each field stays
        /// null until its own fetch succeeds, and keeps its previous value when a later fetch
        /// throws.
        /// </summary>
        private static string[] serverKnownTitles = null;
        private static string[] serverKnownArtists = null;
        private static string[] serverKnownAlbums = null;
        private static string[] availableYears;
 
        public static void Initialize() {
            getServerData();
            // A Forms timer ticks on the UI thread, so each tick only starts another worker rather
            // than blocking the UI.
            Timer t = new Timer();
            t.Interval = Config.StatUpdateTime;
            t.Tick += (s, e) => {
                getServerData();
            };
            t.Start();
            makeAvailableYears();
        }
 
        public static string[] GetYears() {
            return availableYears;
        }
 
        public static AutoCompleteStringCollection GetSuggestedTags() {
            var tags = new AutoCompleteStringCollection();
            tags.AddRange(Tags.GetAllTags());
            return tags;
        }
 
        public static string[] GetKnownArtists() {
            var currentlyKnownArtists = SanderlingUI.LocalStorage.Get<Track>()
                .Select(t => t.Artist)
                .Distinct()
                .ToArray();
            return currentlyKnownArtists;
        }
 
        /// <summary>
        /// Both sides are lowered before comparing, so "ABBA" and "abba" tracks pool their albums.
        /// Distinct then removes only exact-case album duplicates.
        /// </summary>
        public static string[] GetArtistAlbums(string artist) {
            var artistAlbums = SanderlingUI.LocalStorage.Get<Track>()
                .Where(t => t.Artist.ToLower() == artist.ToLower())
                .Select(t => t.Album)
                .Distinct()
                .ToArray();
            return artistAlbums;
        }
 
        /// <summary>
        /// Returns null for any key other than "title", "artist" or "album", and also before the
        /// matching fetch has succeeded.
        /// </summary>
        public static string[] GetSuggestions(string key) {
            string[] values = null;
            switch(key) {
                case "title":
                    values = serverKnownTitles;
                    break;
                case "artist":
                    values = serverKnownArtists;
                    break;
                case "album":
                    values = serverKnownAlbums;
                    break;
            }
            return values;
        }
 
        /// <summary>
        /// For example, with a current year of 2024 the list starts at 2024. The loop then adds
        /// 2023, 2022 and so on, and stops after adding 1900, when year reaches 1900. The local
        /// list shadows the static field, which is why the last line qualifies it with the class
        /// name.
        /// </summary>
        private static void makeAvailableYears() {
            var year = DateTime.Now.Year;
            var availableYears = new System.Collections.Generic.List<string>();
            availableYears.Add(year.ToString());
            while(year <= DateTime.Now.Year && year > 1900) {
                availableYears.Add((--year).ToString());
            }
            ControlValueGenerator.availableYears = availableYears.ToArray();
        }
 
        /// <summary>
        /// A new BackgroundWorker is created per call. RunWorkerCompleted is raised through the
        /// starting thread's synchronization context, so when started from the UI thread,
        /// ServerSuggestionsLoaded subscribers run there.
        /// </summary>
        private static void getServerData() {
            var bg = new BackgroundWorker();
            bg.DoWork += (s, e) => {
                try {
                    serverKnownTitles = Api.GetDistinct("title").Select(r => r.D).ToArray();
                    serverKnownArtists = Api.GetDistinct("artist").Select(r => r.D).ToArray();
                    serverKnownAlbums = Api.GetDistinct("album").Select(r => r.D).ToArray();
                    Tags.Update(Api.GetTags());
                } catch { }
            };
            bg.RunWorkerCompleted += (s1, e1) => {
                if(ServerSuggestionsLoaded != null) ServerSuggestionsLoaded();
            };
            bg.RunWorkerAsync();
        }
    }
}

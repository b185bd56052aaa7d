/*
 * Extension helpers for WinForms controls and strings. They provide eased property animations, a
 * slide-in from the left for child controls, UI-thread invocation, parsing of comma-separated tag
 * ids, file-name-safe strings, and mapping of server tracks to local Track models.
 */
using Sanderling.Models;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Transitions;

namespace Sanderling {
    public static class Extensions {
        /// <summary>
        /// Animates the named property to the given value over speed milliseconds (250 by default).
        /// The callback is attached before run so a short transition cannot complete unobserved.
        /// </summary>
        public static void Transition(this Control cntrl, string property, object value, int speed = 250, EventHandler<Transition.Args> callback = null) {
            var t = new Transition(new TransitionType_EaseInEaseOut(speed));
            if(callback != null) t.TransitionCompletedEvent += callback;
            
            t.add(cntrl, property, value);
            t.run();
        }

        /// <summary>
        /// The child starts fully off-screen to the left, with Left set to minus its Width, then
        /// slides to the requested left. All of this runs on the parent's UI thread.
        /// </summary>
        public static void BringForward(this Control parent, Control child, int top = 0, int left = 0) {
            parent.InvokeIfRequired(delegate {
                parent.Controls.Add(child);
                child.Top = top;
                child.Left = child.Width * -1;
                child.BringToFront();

                child.Transition("Left", left);
            });
        }

        public static void Remove(this Control parent, Control child) {
            if(parent.Controls.Contains(child)) parent.Controls.Remove(child);
        }

        /// <summary>
        /// Invoke is synchronous: the calling thread waits until the UI thread has run the action.
        /// </summary>
        public static void InvokeIfRequired(this Control control, MethodInvoker action) {
            if(control.InvokeRequired) {
                control.Invoke(action);
            } else {
                action();
            }
        }

        /// <summary>
        /// For example, "3,,7" yields [3, 7] because empty entries are dropped. A non-numeric entry
        /// makes int.Parse throw FormatException.
        /// </summary>
        public static int[] ToTagIds(this string tagIdString) {
            var ids = tagIdString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var t = new int[ids.Length];
            for(int i = 0; i < ids.Length; i++)
                t[i] = int.Parse(ids[i]);

            return t;
        }

        // characters that file names can't hold, separators among them, become "_"
        public static string ToFileName(this string name) {
            // http://stackoverflow.com/questions/62771/how-do-check-if-a-given-string-is-a-legal-valid-file-name-under-windows
            return Regex.Replace(name ?? string.Empty, "[\\\\/\\:\\*\\?<>\\\"|]", "_");
        }

        /// <summary>
        /// The server's Id becomes ServerId. The local Id stays 0 and SourceId is left unset, for
        /// the caller to fill.
        /// </summary>
        public static Track ToTrackModel(this Api.Track track) {
            return new Track {
                ServerId = track.Id,
                Url = track.Url,
                Title = track.Title,
                Artist = track.Artist,
                Album = track.Album,
                Year = track.Year,
                TagIds = track.Tags.ToTagIds()
            };
        }
    }
}

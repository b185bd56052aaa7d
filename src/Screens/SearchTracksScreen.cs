/*
 * Lets the user pick a search field from a row of labels, type a value into a suggestion combo box
 * and press Enter to search in the background. The active label sets searchKey, which decides both
 * where suggestions come from and which field Api.Search is asked about. Results appear on a
 * separate SearchResultsScreen that is moved into view by a transition. Each result becomes a
 * ResultItem whose add button moves the track into the queue panel, unless local storage reports
 * its URL as not unique. Initialize must run before the first search, since it creates the results
 * screen that the key handler and the worker use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sanderling.UControls;
using Sanderling.Forms;
using Transitions;

namespace Sanderling.Screens {
    public partial class SearchTracksScreen : UserControl, IRequiresInit, ICanCheckQueue {
        QueuePanel queue;
        /// <summary>
        /// Acts as a radio group: the label whose ForeColor is accentColor is the active search
        /// field.
        /// </summary>
        Label[] menuButtons;
        /// <summary>
        /// Holds the active label's text in lowercase, so "Artist" gives "artist"; it starts as
        /// "title" to match the label selected in the constructor.
        /// </summary>
        string searchKey = "title";
        Color accentColor = Color.MediumOrchid;
        SearchResultsScreen resultsScreen;
        /// <summary>
        /// Written by the worker in DoWork and read by the completion handler, which runs only
        /// after DoWork has finished.
        /// </summary>
        List<Api.Track> results;
        /// <summary>
        /// Reset at the start of each search and set if the search throws, so the completion
        /// handler reports a server problem instead of reading results.
        /// </summary>
        bool searchError;
        ContextHelpForm help;

        public SearchTracksScreen(int start_left) {
            InitializeComponent();
            this.Left = start_left;
            flashMessageUrlError1.SetTime(3);

            queue = new QueuePanel(234, accentColor);
            this.Controls.Add(queue);
            queue.Location = new Point(99, 136);

            menuButtons = new Label[] { titleSelect, artistSelect, albumSelect, genreSelect, yearSelect };
            // A click greys all five labels first and then accents the clicked one, so only one is
            // highlighted at a time.
            menuButtons.ToList().ForEach(b => b.Click += (sender, e) => {
                menuButtons.ToList().ForEach(bt => bt.ForeColor = SystemColors.ControlDarkDark);
                setActiveLabel((Label)sender);
            });
            // Selecting the title field here also fills the first set of suggestions.
            setActiveLabel(titleSelect);

            // The search box is enabled while the sync count is above zero and disabled when it
            // falls to zero.
            SyncCounter.SyncCountIsZero += new SyncCountIsZeroEventHandler(SyncCounter_SyncCountIsZero);
            SyncCounter.SyncCountIsAboveZero += new SyncCountIsAboveZeroEventHandler(SyncCounter_SyncCountIsAboveZero);
            SanderlingUI.Loadables.Add(this);
            SanderlingUI.Queues.Add(this);
        }

        void SyncCounter_SyncCountIsAboveZero() {
            comboBoxSearch.Enabled = true;
        }

        void SyncCounter_SyncCountIsZero() {
            comboBoxSearch.Enabled = false;
        }

        /// <summary>
        /// Places the results screen at minus this screen's height, the same Top that the close
        /// button returns it to.
        /// </summary>
        public void Initialize() {
            resultsScreen = new SearchResultsScreen();
            this.BringForward(resultsScreen, Height * -1, 10);
            resultsScreen.DoneButton.Click += new EventHandler(resultsDoneButton_Click);

            // Refills the combo box whenever server suggestions arrive, using whichever field is
            // active at that moment.
            ControlValueGenerator.ServerSuggestionsLoaded += new ServerSuggestionsLoadedEventHandler(() => loadSuggestions());
        }

        /// <summary>
        /// Matches the URL exactly against the queue panel's active URLs.
        /// </summary>
        public bool IsTrackInQueue(string url) {
            return queue.GetActiveUrls().Contains(url);
        }

        /// <summary>
        /// Items are cleared before loading, so a field whose source returns null shows an empty
        /// list rather than the previous field's entries.
        /// </summary>
        private void setActiveLabel(Label label) {
            label.ForeColor = accentColor;
            searchKey = label.Text.ToLower();

            comboBoxSearch.Items.Clear();
            loadSuggestions();
        }

        /// <summary>
        /// Genre and year use fixed lists, and every other field asks ControlValueGenerator for
        /// suggestions by key. A null result leaves the current items untouched.
        /// </summary>
        private void loadSuggestions() {
            string[] arr = null;
            if (searchKey == "genre")
            {
                arr = Tags.GetAllTags();
            }
            else if(searchKey == "year") {
                arr = ControlValueGenerator.GetYears();
            }
            else {
                arr = ControlValueGenerator.GetSuggestions(searchKey);
            }

            if (arr != null) {
                comboBoxSearch.Items.Clear();
                comboBoxSearch.Items.AddRange(arr);
            }
        }

        /// <summary>
        /// Enter with empty text is ignored; otherwise the old message and rows are cleared, the
        /// close button is hidden and the loader is shown before the screen slides in.
        /// </summary>
        private void comboBoxSearch_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && !String.IsNullOrEmpty(comboBoxSearch.Text)) {
                resultMessage("");
                resultsScreen.tableLayoutPanelResults.Controls.Clear();
                resultsScreen.DoneButton.Visible = false;
                resultsScreen.pictureBoxLoader.Visible = true;
                showResultsScreen();
            }
        }

        private void showResultsScreen() {
            // loadResults is passed as the transition callback, so the search starts only once the
            // results screen has moved toward Top 90.
            resultsScreen.Transition("Top", 90, 250, loadResults);
        }

        /// <summary>
        /// For a genre search, the typed name is swapped for its tag id as a string before
        /// Api.Search is called.
        /// </summary>
        private void loadResults(object t, Transition.Args targs) {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => {
                searchError = false;
                try {
                    string val = null;
                    // The combo box is read through InvokeIfRequired because DoWork runs off the
                    // UI thread.
                    comboBoxSearch.InvokeIfRequired(() => {
                        val = comboBoxSearch.Text;
                        if(searchKey == "genre")
                        {
                            val = Tags.GetID(val).ToString();
                        }
                    }); 
                    results = Api.Search(searchKey, val); 
                } catch (Exception) { 
                    searchError = true;
                }
            };
            worker.RunWorkerCompleted += (sender, e) => {
                resultsScreen.pictureBoxLoader.Visible = false;
                resultsScreen.DoneButton.Visible = true;

                // The typed text is kept for the message and then cleared. Three matches for "foo"
                // on the title field would read: title search returned 3 results for "foo".
                var str = comboBoxSearch.Text;
                comboBoxSearch.Text = String.Empty;
                if (searchError) {
                    resultMessage("There was a problem contacting the server");
                } else if (results.Count == 0) {
                    resultMessage($"Couldn't find any matches for {searchKey} with '{str}'");
                } else {
                    resultMessage($"{searchKey} search returned {results.Count} results for \"{str}\"");

                    TableLayoutPanel table = resultsScreen.tableLayoutPanelResults;
                    results.ForEach(result => {
                        var tr = result.ToTrackModel();
                        var ri = new ResultItem(tr);
                        ri.AddButton.Click += new EventHandler(uiResultItemAddButton_Click);
                        table.Controls.Add(ri);
                    });
                }
            };

            worker.RunWorkerAsync();
            Application.DoEvents();
        }

        private void resultMessage(string msg) {
            resultsScreen.labelResultMessage.Text = msg;
        }

        /// <summary>
        /// Moves the screen back to minus this screen's height, then empties it and shows the
        /// loader again so the next search starts blank.
        /// </summary>
        private void resultsDoneButton_Click(Object sender, EventArgs e) {
            resultsScreen.Transition("Top", Height * -1, 250);

            resultMessage("");
            resultsScreen.tableLayoutPanelResults.Controls.Clear();
            resultsScreen.pictureBoxLoader.Visible = true;
        }

        /// <summary>
        /// The horizontal scroll value is saved first and restored after the row is removed, so
        /// removing a row keeps the list's position. The row is removed whether the track was
        /// queued or rejected.
        /// </summary>
        private void uiResultItemAddButton_Click(Object sender, EventArgs e) {
            int prevScrollXValue = resultsScreen.tableLayoutPanelResults.HorizontalScroll.Value;

            var btn = (Button)sender;
            var iresult = (ResultItem)btn.Parent;

            if (SanderlingUI.LocalStorage.IsTrackUnique(iresult.TrackData.Url)) {
                var qi = new QueueItem(iresult.TrackData);
                qi.ReducesSyncCount = true;
                queue.AddNewQueueItem(qi);
            } else {
                flashMessageUrlError1.ShowFlashMessage();
            }
            resultsScreen.tableLayoutPanelResults.Controls.Remove(iresult);
            resultsScreen.tableLayoutPanelResults.HorizontalScroll.Value = prevScrollXValue;
            iresult = null;
        }

        /// <summary>
        /// Each click builds a new help form, shows it modally and disposes it once it closes.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e) {
            help = new ContextHelpForm(
                "Help - Using Search",
                "Searching for new music",
                "On this screen you can search for and add new music using the Sanderling service. Just select a type of search (e.g \"Title\", \"Artist\", etc) and begin typing to get a list of known references for your search type.\n\nThe search results give you the option of adding new music and optionally viewing the orginal video.\n\nAdd as many new tracks as you would like before moving on to another search. To raise or lower the number of simultaneous syncs, change the \"Max simultaneous syncs\" setting on the Settings screen.",
                400);
            help.ShowDialog();
            help.Dispose();
        }
    }
}

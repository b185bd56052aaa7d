/*
 * Edits a queued track's metadata. SetScreenDetails must be called before Done, because
 * buttonDone_Click writes into currentItem. On Done, the values are validated against per-control
 * rules and written to the item. The fields are then cleared and the screen slides up out of view.
 * SlideDown brings it back to Top 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sanderling.UControls;

namespace Sanderling.Screens
{
    public partial class TrackDetailsScreen : UserControl
    {
        private QueueItem currentItem;
        private TagManager tagManager;
        private ControlValueValidator validator;

        public TrackDetailsScreen()
        {
            InitializeComponent();
            flashMessageError1.SetTime(3);
            validator = new ControlValueValidator();
            validator.AddControl(textBoxTitle, ValidationType.NonEmpty, ValidationType.IllegalChars);
            validator.AddControl(textBoxArtist, ValidationType.NonEmpty, ValidationType.IllegalChars);
            validator.AddControl(textBoxAlbum, ValidationType.IllegalChars);
            validator.AddControl(comboBoxYear, ValidationType.OptionalContainsValue);
            validator.AddControl(panelSelectedTags, ValidationType.ContainsOneOrMoreChildren);
            // TagManager takes over the tag combo and the selected-tags panel. Its GetTags and
            // Clear calls later read and reset them.
            tagManager = new TagManager(comboBoxTags, panelSelectedTags);
            comboBoxYear.Items.AddRange(ControlValueGenerator.GetYears());
        }

        public void SetScreenDetails(QueueItem item)
        {
            currentItem = item;
            textBoxTitle.Text = item.TrackData.Title ?? string.Empty;
            textBoxTitle.AutoCompleteCustomSource = suggestions(ControlValueGenerator.GetSuggestions("title"));
            // Generic artist suggestions are merged with known artists. suggestions() drops nulls,
            // blanks and duplicates.
            textBoxArtist.AutoCompleteCustomSource = suggestions(ControlValueGenerator.GetSuggestions("artist"), ControlValueGenerator.GetKnownArtists());
            textBoxAlbum.AutoCompleteCustomSource = suggestions(ControlValueGenerator.GetSuggestions("album"));
            comboBoxTags.AutoCompleteCustomSource = ControlValueGenerator.GetSuggestedTags();
            comboBoxTags.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        public void SlideDown()
        {
            this.Transition("Top", 0, 250);
        }

        private void textBoxArtist_Leave(object sender, EventArgs e)
        {
            // Once the artist field loses focus, that artist's albums come first, followed by
            // general album suggestions. Distinct keeps the first copy of a repeated name.
            textBoxAlbum.AutoCompleteCustomSource = suggestions(ControlValueGenerator.GetArtistAlbums(textBoxArtist.Text), ControlValueGenerator.GetSuggestions("album"));
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            validator.ValidateControls(null);
            // On failure the error is flashed and the method returns. Nothing is saved or cleared,
            // so the user can correct the fields.
            if (validator.HasErrors())
            {
                flashMessageError1.SetMessage(validator.GetErrorMessage());
                flashMessageError1.ShowFlashMessage();
                return;
            }

            currentItem.SetTrackData(textBoxTitle.Text, textBoxArtist.Text, textBoxAlbum.Text, comboBoxYear.Text, tagManager.GetTags());
            textBoxTitle.Clear();
            textBoxArtist.Clear();
            textBoxAlbum.Clear();
            comboBoxYear.Text = string.Empty;
            tagManager.Clear();
            // Moving Top to minus Height places the screen just above its parent's visible area.
            // SlideDown reverses this.
            this.Transition("Top", Height * -1, 250);
        }

        private static AutoCompleteStringCollection suggestions(params string[][] lists)
        {
            var values = new AutoCompleteStringCollection();
            // For example, ["a","b"], null and ["b",""] yield "a","b".
            values.AddRange(lists.Where(l => l != null).SelectMany(l => l).Where(v => !string.IsNullOrEmpty(v)).Distinct().ToArray());
            return values;
        }
    }
}

/*
 * Keeps a list of chosen genre tags and shows each one as a coloured TagItem, laid out left to
 * right in wrapping rows on a panel. Tags enter in two ways: by pressing Enter in the combo box,
 * whose text must match a known tag, or through SeedTags by id. Deleting a tag disposes every
 * TagItem and rebuilds the layout from the remaining list. TagColors hands out background colours
 * in a fixed cycle, and the TagAdded, TagRemoved and AllTagsRemoved events report changes.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Sanderling.Api;
using Sanderling.UControls;

#endregion

namespace Sanderling
{
    public class TagColors
    {
        private Color[] colors;
        private int currentReadingIndex;

        public TagColors()
        {
            this.colors = new[]
            {
                Color.FromArgb(55, 55, 55),
                Color.Fuchsia,
                Color.SlateBlue,
                Color.OrangeRed,
                Color.ForestGreen,
                Color.Orchid,
                Color.DarkViolet,
                Color.SteelBlue,
                Color.Magenta,
                Color.LimeGreen
            };
        }

        /// <summary>
        /// Cycles through the ten colours, so the eleventh call wraps back to the first. The index
        /// is never reset, so tags redrawn after a delete can get different colours.
        /// </summary>
        public Color GetNextColor()
        {
            if (currentReadingIndex >= colors.Length)
            {
                currentReadingIndex = 0;
            }
            var color = colors[currentReadingIndex];
            currentReadingIndex++;
            return color;
        }

    }
    public class TagManager
    {
        private List<string> currentTags = new List<string>();
        private ComboBox tagBox;
        private Panel tagPanel;
        private TagColors colors;

        private int remainingTagRowWidth;
        private int currentTagX;
        /// <summary>
        /// tagMargin is static, so it is already 3 when this instance field is set, and the first
        /// row starts 3 pixels down.
        /// </summary>
        private int currentTagY = tagMargin;
        private static int tagMargin = 3;

        public event TagAddedEventHandler TagAdded;
        public event TagRemovedEventHandler TagRemoved;
        public event AllTagsRemovedEventHandler AllTagsRemoved;

        private List<GenreCount> genreCounts;

        public TagManager(ComboBox tagTextBox, Panel tagDisplayPanel)
        {
            this.colors = new TagColors();

            this.tagBox = tagTextBox;
            // Suggest only: with Append, Mono's combo box swallows the Enter whose KeyUp adds the tag
            this.tagBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.tagBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tagBox.Items.AddRange(Tags.GetAllTags());
            this.tagBox.Sorted = true;

            tagBox.KeyUp += tagBox_KeyUp;

            this.tagPanel = tagDisplayPanel;
            remainingTagRowWidth = this.tagPanel.Width;

            // Whenever ControlValueGenerator raises ServerSuggestionsLoaded, the item list is
            // rebuilt so it follows the current contents of Tags.
            ControlValueGenerator.ServerSuggestionsLoaded += (() => {
                tagBox.Items.Clear();
                tagBox.Items.AddRange(Tags.GetAllTags());
            });
        }

        public void SetCounts(List<GenreCount> counts)
        {
            genreCounts = counts;
        }

        public void SeedTags(List<int> tagIDs)
        {
            // Ids of -1 are skipped, while any other id missing from Tags makes GetTagText throw;
            // seeded tags do not raise TagAdded.
            tagIDs.ForEach(t => { 
                if(t!= -1) 
                    addTag(Tags.GetTagText(t)); 
            });
        }

        public List<int> GetTags()
        {
            // Each stored text is looked up by exact name, less its count, and a text with no entry
            // gives -1.
            return currentTags.Select(t => Tags.GetID(tagName(t))).ToList();
        }

        public void Clear()
        {
            clearTagItems();
            this.currentTags.Clear();
            if (AllTagsRemoved != null)
            {
                AllTagsRemoved();
            }
        }


        #region Methods

        private void resetTagLocations()
        {
            this.remainingTagRowWidth = 0;
            this.currentTagY = tagMargin;
            this.currentTagX = 0;
            this.remainingTagRowWidth = this.tagPanel.Width;
        }

        #endregion

        #region Events

        private void tagBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The lookup ignores case and returns the stored spelling; a tag that is already
                // listed is ignored without any event.
                var tag = Tags.GetMatch(tagBox.Text);
                if (tag != null)
                {
                    if (!this.currentTags.Any(t => tagName(t) == tag))
                    {
                        addTag(tag);
                        tagBox.Text = String.Empty;

                        //fire the TagAdded Event
                        if (TagAdded != null)
                        {
                            TagAdded(tag);
                        }
                    }
                }
            }
        }
        private void tagDeleteButton_Click(object sender, EventArgs e)
        {
            // The sender is the DeleteButton inside a TagItem, as wired in addUITag.
            var tagItem = ((Button)sender).Parent as TagItem;
            var item = tagItem.TagLabel.Text;

            //remove the tag text from the panel
            this.tagPanel.Controls.Remove(tagItem);
            tagItem.Dispose();

            //remvoe the tag text from the list
            this.currentTags.Remove(item);

            // All remaining tags are then removed and placed again so the rows close the gap;
            // seedTags reuses the stored texts without adding counts a second time.
            tagItem = null;

            //redraw the tags
            this.clearTagItems();
            
            //repopulate the control
            seedTags(this.currentTags);

            //fire the TagRemoved Event
            if (TagRemoved != null)
            {
                TagRemoved(tagName(item));
            }
        }


        #endregion

        #region Helpers

        private void seedTags(List<string> tags)
        {
            tags.ForEach(t =>
            {
                addUITag(t);
            });
        }

        private void clearTagItems()
        {
            // Disposing a child removes it from Controls, so the loop ends once the panel is
            // empty.
            while (tagPanel.Controls.Count > 0)
            {
                tagPanel.Controls[0].Dispose();
            }

            tagPanel.Controls.Clear();
            this.resetTagLocations();
        }

        private void addTag(string tag)
        {
            if (this.genreCounts != null)
            {
                // With counts set, the stored and shown text becomes, for example, 'Rock (12)', or
                // 'Rock (0)' when no GenreCount has the tag's id.
                var count = this.genreCounts.Where(g => g.Tag_Id == Tags.GetID(tag))
                     .FirstOrDefault();

                int c = 0;
                if(count != null)
                    c = count.Count;

                tag = String.Format("{0} ({1})", tag, c);
            }
            this.currentTags.Add(tag);
            addUITag(tag);
        }

        // with counts set, a stored text carries its count: 'Rock (12)' is the tag 'Rock'
        private string tagName(string text)
        {
            return this.genreCounts != null ? Regex.Replace(text, @" \(\d+\)$", String.Empty) : text;
        }

        private void addUITag(string tag)
        {
            var tagItem = new TagItem(tag);
            tagItem.DeleteButton.Click += new EventHandler(tagDeleteButton_Click);
            tagItem.BackColor = this.colors.GetNextColor();
            tagPanel.Controls.Add(tagItem);
            this.placeTag(tagItem);
        }

        private void placeTag(TagItem item)
        {
            var tagWidth = item.Width;

            // A tag stays on the current row when its width plus two margins is below the
            // remaining width less 15. With panel width 200, an 80-wide first tag passes (86 <
            // 185) and goes at x 3, leaving 117. A 100-wide next tag fails (106 < 102 is false)
            // and wraps to x 3 one row down.
            if (tagWidth + (tagMargin * 2) < this.remainingTagRowWidth - 15)
            {
                this.currentTagX += tagMargin;
            }
            else
            {
                // A first tag too wide for the empty row also wraps here, leaving the top row
                // empty.
                this.currentTagY += item.Height + tagMargin;
                this.currentTagX = tagMargin;
            }

            item.Top = this.currentTagY;
            item.Left = this.currentTagX;

            this.currentTagX += tagWidth;

            this.remainingTagRowWidth = this.tagPanel.Width - this.currentTagX;
        }

        #endregion
    }
}

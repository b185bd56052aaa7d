/*
 * A screen for editing one track's title, artist, album, year and tags, and for flagging that
 * track. SetTrackData loads the track, reads its tag ids from local storage and fills the inputs
 * through setInitial. Done validates the inputs and, when anything differs from the loaded values,
 * saves to local storage and the track files on a background worker before sliding out. The
 * initial* fields are shared by setInitial, dataChanged and the save worker, and both button
 * handlers need SetTrackData to have run first.
 */
namespace Sanderling.Screens
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Sanderling.Models;
    using Sanderling.UControls;

    /// <summary>
    /// Screen to edit the tags, title, artist, album and year of a song
    /// </summary>
    public class EditTrackDetailsScreen : UserControl
    {
        /// <summary>
        /// The track being edited. SetTrackData sets it, and the Done save writes the edited values
        /// back into this same object before the worker persists it.
        /// </summary>
        private Track currentData;
        /// <summary>
        /// Owns the tag combo box and the selected-tags panel; GetTags returns the ids currently
        /// selected, and SeedTags and Clear reset that selection.
        /// </summary>
        private TagManager tagManager;

        /// <summary>
        /// Used to validate user input values
        /// </summary>
        private ControlValueValidator validator;

        /// <summary>
        /// The four fields as loaded, kept apart from currentData because Done overwrites
        /// currentData. dataChanged compares against them, and the save worker passes them to
        /// FileSync.Update as the old values.
        /// </summary>
        private string initialTitle;
        private string initialArtist;
        private string initialAlbum;
        private string initialYear;

        private IContainer components;
        private Panel panel1;
        private Label label3;
        private TextBox textBoxArtist;
        private Label label2;
        private TextBox textBoxTitle;
        private Label label4;
        private Button buttonDone;
        private Label label7;
        private ComboBox comboBoxTags;
        private Panel panelSelectedTags;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label9;
        private TextBox textBoxAlbum;
        private ComboBox comboBoxYear;
        private FlashMessageError flashMessageError1;
        private PictureBox pictureBoxLoader;
        private CheckBox checkBoxUpdateServer;
        private Button buttonFlag;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditTrackDetailsScreen"/> class
        /// </summary>
        public EditTrackDetailsScreen()
        {
           // Must run first; every line below uses controls this creates.
           this.InitializeComponent();
           this.flashMessageError1.SetTime(3);
           this.validator = new ControlValueValidator();
           this.addValidations();
           this.tagManager = new TagManager(this.comboBoxTags, this.panelSelectedTags);

           // Add years to drop down selection
           this.comboBoxYear.Items.AddRange(ControlValueGenerator.GetYears());
        }

        /// <summary>
        /// Sets the track for initialization
        /// </summary>
        /// <param name="track">Track object from Songs list</param>
        public void SetTrackData(Track track)
        {
            this.currentData = track;
            // Replaces whatever tag ids the passed track carried with those stored for it in local
            // storage, so tagsChanged later compares against the stored tags.
            this.currentData.TagIds = SanderlingUI.LocalStorage.Where<TrackTag>("trackid = @Id", new { Id = track.Id })
                                                               .Select((t) => t.TagId)
                                                               .ToArray();
            // Runs after TagIds is set because setInitial seeds the tag selection from it.
            this.setInitial();
        }

        /// <summary>
        /// Slides screen in
        /// </summary>
        public void SlideIn()
        {
            this.Transition("Left", 100, 250);
            // Re-enables flagging, which buttonFlag_Click turns off after a flag attempt.
            this.buttonFlag.Enabled = true;
        }

        /// <summary>
        /// Slides screen out
        /// </summary>
        public void SlideOut()
        {
            // Resets every input so the next track starts from an empty form, including the tag
            // selection.
            this.textBoxTitle.Clear();
            this.textBoxArtist.Clear();
            this.textBoxAlbum.Clear();
            this.comboBoxYear.Text = string.Empty;
            this.tagManager.Clear();
            this.checkBoxUpdateServer.Checked = false;

            // Slides left by the parent's full width, e.g. a 510-pixel-wide parent gives a target
            // of -510, off its visible area. Parent must be set.
            this.Transition("Left", this.Parent.Width * -1, 250);
        }

        /// <summary>
        /// Initialize user input values
        /// </summary>
        private void setInitial()
        {
            this.initialTitle = this.currentData.Title;
            this.initialArtist = this.currentData.Artist;
            this.initialAlbum = this.currentData.Album;
            this.initialYear = this.currentData.Year;

            this.textBoxTitle.Text = this.initialTitle;
            this.textBoxArtist.Text = this.initialArtist;
            this.textBoxAlbum.Text = this.initialAlbum;
            this.comboBoxYear.Text = this.initialYear;

            // Seeds from a list copy of the loaded ids.
            this.tagManager.SeedTags(this.currentData.TagIds.ToList());
        }

        /// <summary>
        /// Adds value validations
        /// </summary>
        private void addValidations()
        {
            // Title and artist are required and checked for illegal characters, album only for
            // illegal characters, and year only if a value is given. The selected-tags panel must
            // hold at least one child.
            this.validator.AddControl(this.textBoxTitle, ValidationType.NonEmpty, ValidationType.IllegalChars);
            this.validator.AddControl(this.textBoxArtist, ValidationType.NonEmpty, ValidationType.IllegalChars);
            this.validator.AddControl(this.textBoxAlbum, ValidationType.IllegalChars);
            this.validator.AddControl(this.comboBoxYear, ValidationType.OptionalContainsValue);
            this.validator.AddControl(this.panelSelectedTags, ValidationType.ContainsOneOrMoreChildren);
        }

        /// <summary>
        /// Validates user input. If values have changed, updates local DB and the track files
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void buttonDone_Click(object sender, EventArgs e)
        {
            // All registered controls are checked first; the errors it collects feed both
            // HasErrors and GetErrorMessage below.
            this.validator.ValidateControls(null);
            if (!this.validator.HasErrors())
            {
                // Both are computed before currentData is overwritten below, since tagsChanged
                // reads currentData.TagIds.
                bool dataChanged = this.dataChanged();
                bool tagsChanged = this.tagsChanged();

                if (dataChanged || tagsChanged)
                {
                    this.pictureBoxLoader.Visible = true;
                    // Copied on the UI thread before the worker starts, because the worker reads
                    // currentData and must not touch the controls.
                    this.currentData.Title = this.textBoxTitle.Text;
                    this.currentData.Artist = this.textBoxArtist.Text;
                    this.currentData.Album = this.textBoxAlbum.Text;
                    this.currentData.Year = this.comboBoxYear.Text;
                    this.currentData.TagIds = this.tagManager.GetTags().ToArray();

                    BackgroundWorker worker = new BackgroundWorker();
                    // Runs on a pool thread: the local row is updated first, then the track files,
                    // with a Track holding only the initial four fields as the old values. An
                    // exception from either step ends the work and arrives in args.Error.
                    worker.DoWork += (s, args) =>
                    {
                        // Update local DB field of track
                        SanderlingUI.LocalStorage.Update<Track>(currentData);

                        // Update computers track file(s)
                        FileSync.Update(new Track()
                        { 
                            Title = this.initialTitle,
                            Artist = this.initialArtist,
                            Album = this.initialAlbum,
                            Year = this.initialYear
                        }, this.currentData);
                    };
                    // Raised back on the UI thread, so the controls can be touched. On failure the
                    // screen stays open with the edits in place; the initial values are unchanged,
                    // so pressing Done again retries the full save.
                    worker.RunWorkerCompleted += (s, args) =>
                    {
                        this.pictureBoxLoader.Visible = false;
                        if (args.Error != null)
                        {
                            this.flashMessageError1.SetMessage("The track could not be saved: " + args.Error.Message);
                            this.flashMessageError1.ShowFlashMessage();
                            return;
                        }
                        this.SlideOut();
                    };

                    worker.RunWorkerAsync();
                }
                else
                {
                    // Just close it
                    this.SlideOut();
                }
            }
            else
            {
                // Validation failed: nothing is saved and the screen stays open.
                this.flashMessageError1.SetMessage(this.validator.GetErrorMessage());
                this.flashMessageError1.ShowFlashMessage();
            }
        }

        /// <summary>
        /// Returns whether there is a data change in the entry fields
        /// </summary>
        /// <returns>true on change, false otherwise</returns>
        private bool dataChanged()
        {
            // Ordinal, case-sensitive comparisons; the first differing field returns true, e.g.
            // "Abba" versus "ABBA" counts as a change.
            if (this.initialTitle != this.textBoxTitle.Text)
            {
                return true;
            }

            if (this.initialArtist != this.textBoxArtist.Text)
            {
                return true;
            }

            if (this.initialAlbum != this.textBoxAlbum.Text)
            {
                return true;
            }

            if (this.initialYear != this.comboBoxYear.Text)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns whether the track tags have changed
        /// </summary>
        /// <returns>true on change, false otherwise</returns>
        private bool tagsChanged()
        {
            // Sorts both sides so selection order is ignored, e.g. {3,1} equals {1,3}. Counts
            // still matter, so {1,1,3} differs from {1,3}.
            return !(this.currentData.TagIds.OrderBy(x => x)).SequenceEqual(this.tagManager.GetTags().ToArray().OrderBy(x => x));
        }

        /// <summary>
        /// Flags a song via user input
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void buttonFlag_Click(object sender, EventArgs e)
        {
            // Only a Yes answer sends the flag.
            DialogResult result = MessageBox.Show(
                "Only flag a track if the information seems suspiciously incorrect or blatantly wrong\n\n" +
                "Please do not flag a track for missing album or year information as these fields are optional\n\n" +
                "Do you still want to flag this track?",
                "Please read carefully",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation);

            if (result == DialogResult.Yes)
            {
                this.pictureBoxLoader.Visible = true;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, args) =>
                {
                    // Any exception from the flag call is swallowed, so the completed handler
                    // below runs the same way whether or not the flag went through.
                    try
                    {
                        Api.Flag(SanderlingUI.CurrentUser, this.currentData.ServerId.Value);
                    }
                    catch
                    {
                    }
                };
                worker.RunWorkerCompleted += (s, args) =>
                {
                    this.pictureBoxLoader.Visible = false;
                    // Stays disabled until SlideIn runs, which limits this track to one flag
                    // attempt per showing of the screen.
                    this.buttonFlag.Enabled = false;
                };

                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // Container-held components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the screen's controls
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.buttonFlag = new Button();
            this.checkBoxUpdateServer = new CheckBox();
            this.pictureBoxLoader = new PictureBox();
            this.flashMessageError1 = new FlashMessageError();
            this.comboBoxYear = new ComboBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.textBoxAlbum = new TextBox();
            this.label7 = new Label();
            this.comboBoxTags = new ComboBox();
            this.panelSelectedTags = new Panel();
            this.buttonDone = new Button();
            this.label4 = new Label();
            this.label3 = new Label();
            this.textBoxArtist = new TextBox();
            this.label2 = new Label();
            this.textBoxTitle = new TextBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxLoader).BeginInit();
            this.SuspendLayout();

            // panel1
            this.panel1.BackColor = Color.FromArgb(33, 33, 33);
            this.panel1.Controls.Add(this.buttonFlag);
            this.panel1.Controls.Add(this.checkBoxUpdateServer);
            this.panel1.Controls.Add(this.pictureBoxLoader);
            this.panel1.Controls.Add(this.flashMessageError1);
            this.panel1.Controls.Add(this.comboBoxYear);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.textBoxAlbum);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboBoxTags);
            this.panel1.Controls.Add(this.panelSelectedTags);
            this.panel1.Controls.Add(this.buttonDone);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBoxArtist);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxTitle);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(504, 395);
            this.panel1.TabIndex = 0;

            // buttonFlag
            this.buttonFlag.BackColor = Color.Crimson;
            this.buttonFlag.FlatStyle = FlatStyle.Popup;
            this.buttonFlag.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonFlag.ForeColor = Color.White;
            this.buttonFlag.Location = new Point(421, 62);
            this.buttonFlag.Name = "buttonFlag";
            this.buttonFlag.Size = new Size(65, 32);
            this.buttonFlag.TabIndex = 25;
            this.buttonFlag.Text = "Flag";
            this.buttonFlag.UseVisualStyleBackColor = false;
            this.buttonFlag.Click += new EventHandler(this.buttonFlag_Click);

            // checkBoxUpdateServer
            this.checkBoxUpdateServer.AutoSize = true;
            this.checkBoxUpdateServer.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxUpdateServer.ForeColor = Color.White;
            this.checkBoxUpdateServer.Location = new Point(293, 362);
            this.checkBoxUpdateServer.Name = "checkBoxUpdateServer";
            this.checkBoxUpdateServer.Size = new Size(193, 23);
            this.checkBoxUpdateServer.TabIndex = 24;
            this.checkBoxUpdateServer.Text = "Update for everybody";
            this.checkBoxUpdateServer.UseVisualStyleBackColor = true;
            this.checkBoxUpdateServer.Visible = false;

            // pictureBoxLoader
            this.pictureBoxLoader.Image = Properties.Resources.loader;
            this.pictureBoxLoader.Location = new Point(433, 106);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new Size(40, 34);
            this.pictureBoxLoader.TabIndex = 23;
            this.pictureBoxLoader.TabStop = false;
            this.pictureBoxLoader.Visible = false;

            // flashMessageError1
            this.flashMessageError1.AutoSize = true;
            this.flashMessageError1.BackColor = Color.Transparent;
            this.flashMessageError1.Location = new Point(41, 354);
            this.flashMessageError1.MinimumSize = new Size(150, 0);
            this.flashMessageError1.Name = "flashMessageError1";
            this.flashMessageError1.Size = new Size(150, 38);
            this.flashMessageError1.TabIndex = 22;
            this.flashMessageError1.Visible = false;

            // comboBoxYear
            this.comboBoxYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBoxYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBoxYear.BackColor = Color.FromArgb(33, 33, 33);
            this.comboBoxYear.DropDownHeight = 100;
            this.comboBoxYear.FlatStyle = FlatStyle.System;
            this.comboBoxYear.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxYear.ForeColor = SystemColors.ControlDark;
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.IntegralHeight = false;
            this.comboBoxYear.Location = new Point(77, 169);
            this.comboBoxYear.MinimumSize = new Size(153, 0);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new Size(182, 32);
            this.comboBoxYear.TabIndex = 3;
            this.comboBoxYear.Tag = "Year";

            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Gray;
            this.label11.Location = new Point(30, 196);
            this.label11.Name = "label11";
            this.label11.Size = new Size(37, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "optional";

            // label10
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Gray;
            this.label10.Location = new Point(30, 143);
            this.label10.Name = "label10";
            this.label10.Size = new Size(37, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "optional";

            // label8
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.FromArgb(33, 33, 33);
            this.label8.Font = new Font("Arial Black", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = SystemColors.ControlDarkDark;
            this.label8.Location = new Point(15, 174);
            this.label8.Name = "label8";
            this.label8.Size = new Size(54, 22);
            this.label8.TabIndex = 19;
            this.label8.Text = "Year:";

            // label9
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.FromArgb(33, 33, 33);
            this.label9.Font = new Font("Arial Black", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = SystemColors.ControlDarkDark;
            this.label9.Location = new Point(4, 121);
            this.label9.Name = "label9";
            this.label9.Size = new Size(67, 22);
            this.label9.TabIndex = 18;
            this.label9.Text = "Album:";

            // textBoxAlbum
            this.textBoxAlbum.BackColor = Color.FromArgb(33, 33, 33);
            this.textBoxAlbum.Font = new Font("Arial", 12F);
            this.textBoxAlbum.ForeColor = SystemColors.ControlDark;
            this.textBoxAlbum.Location = new Point(77, 120);
            this.textBoxAlbum.MaximumSize = new Size(323, 32);
            this.textBoxAlbum.MinimumSize = new Size(153, 32);
            this.textBoxAlbum.Name = "textBoxAlbum";
            this.textBoxAlbum.Size = new Size(323, 26);
            this.textBoxAlbum.TabIndex = 2;
            this.textBoxAlbum.Tag = "Album";

            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Gray;
            this.label7.Location = new Point(75, 253);
            this.label7.Name = "label7";
            this.label7.Size = new Size(104, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "ex \"Rock\" or \"Classical\"";

            // comboBoxTags
            this.comboBoxTags.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBoxTags.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.comboBoxTags.BackColor = Color.FromArgb(33, 33, 33);
            this.comboBoxTags.DropDownHeight = 290;
            this.comboBoxTags.Font = new Font("Arial", 12F);
            this.comboBoxTags.ForeColor = SystemColors.ControlDark;
            this.comboBoxTags.IntegralHeight = false;
            this.comboBoxTags.Location = new Point(77, 218);
            this.comboBoxTags.MinimumSize = new Size(153, 0);
            this.comboBoxTags.Name = "comboBoxTags";
            this.comboBoxTags.Size = new Size(323, 26);
            this.comboBoxTags.TabIndex = 4;

            // panelSelectedTags
            this.panelSelectedTags.AutoScroll = true;
            this.panelSelectedTags.Location = new Point(20, 267);
            this.panelSelectedTags.Name = "panelSelectedTags";
            this.panelSelectedTags.Size = new Size(466, 84);
            this.panelSelectedTags.TabIndex = 13;
            this.panelSelectedTags.Tag = "Tags";

            // buttonDone
            this.buttonDone.BackColor = Color.CornflowerBlue;
            this.buttonDone.FlatStyle = FlatStyle.Popup;
            this.buttonDone.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonDone.ForeColor = Color.White;
            this.buttonDone.Location = new Point(421, 19);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new Size(65, 32);
            this.buttonDone.TabIndex = 5;
            this.buttonDone.Text = "Done";
            this.buttonDone.UseVisualStyleBackColor = false;
            this.buttonDone.Click += new EventHandler(this.buttonDone_Click);

            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial Black", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = SystemColors.ControlDarkDark;
            this.label4.Location = new Point(16, 219);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "Tags:";

            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(33, 33, 33);
            this.label3.Font = new Font("Arial Black", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = SystemColors.ControlDarkDark;
            this.label3.Location = new Point(9, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 22);
            this.label3.TabIndex = 5;
            this.label3.Text = "Artist:";

            // textBoxArtist
            this.textBoxArtist.BackColor = Color.FromArgb(33, 33, 33);
            this.textBoxArtist.Font = new Font("Arial", 12F);
            this.textBoxArtist.ForeColor = SystemColors.ControlDark;
            this.textBoxArtist.Location = new Point(77, 71);
            this.textBoxArtist.MinimumSize = new Size(153, 32);
            this.textBoxArtist.Name = "textBoxArtist";
            this.textBoxArtist.Size = new Size(323, 26);
            this.textBoxArtist.TabIndex = 1;
            this.textBoxArtist.Tag = "Artist";

            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.FromArgb(33, 33, 33);
            this.label2.Font = new Font("Arial Black", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ControlDarkDark;
            this.label2.Location = new Point(14, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Title:";

            // textBoxTitle
            this.textBoxTitle.BackColor = Color.FromArgb(33, 33, 33);
            this.textBoxTitle.Font = new Font("Arial", 12F);
            this.textBoxTitle.ForeColor = SystemColors.ControlDark;
            this.textBoxTitle.Location = new Point(77, 22);
            this.textBoxTitle.MinimumSize = new Size(153, 32);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new Size(323, 26);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.Tag = "Title";

            // EditTrackDetailsScreen
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDarkDark;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "EditTrackDetailsScreen";
            this.Size = new Size(510, 401);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.pictureBoxLoader).EndInit();
            this.ResumeLayout(false);
        }
    }
}

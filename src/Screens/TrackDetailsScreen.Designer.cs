namespace Sanderling.Screens
{
    partial class TrackDetailsScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelArtist = new System.Windows.Forms.Label();
            this.textBoxArtist = new System.Windows.Forms.TextBox();
            this.labelAlbum = new System.Windows.Forms.Label();
            this.textBoxAlbum = new System.Windows.Forms.TextBox();
            this.labelAlbumOptional = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.labelYearOptional = new System.Windows.Forms.Label();
            this.labelTags = new System.Windows.Forms.Label();
            this.comboBoxTags = new System.Windows.Forms.ComboBox();
            this.labelTagsHint = new System.Windows.Forms.Label();
            this.panelSelectedTags = new System.Windows.Forms.Panel();
            this.buttonDone = new System.Windows.Forms.Button();
            this.flashMessageError1 = new Sanderling.UControls.FlashMessageError();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.panel1.Controls.Add(this.flashMessageError1);
            this.panel1.Controls.Add(this.buttonDone);
            this.panel1.Controls.Add(this.panelSelectedTags);
            this.panel1.Controls.Add(this.labelTagsHint);
            this.panel1.Controls.Add(this.comboBoxTags);
            this.panel1.Controls.Add(this.labelTags);
            this.panel1.Controls.Add(this.labelYearOptional);
            this.panel1.Controls.Add(this.comboBoxYear);
            this.panel1.Controls.Add(this.labelYear);
            this.panel1.Controls.Add(this.labelAlbumOptional);
            this.panel1.Controls.Add(this.textBoxAlbum);
            this.panel1.Controls.Add(this.labelAlbum);
            this.panel1.Controls.Add(this.textBoxArtist);
            this.panel1.Controls.Add(this.labelArtist);
            this.panel1.Controls.Add(this.textBoxTitle);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 385);
            this.panel1.TabIndex = 0;

            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelTitle.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTitle.Location = new System.Drawing.Point(14, 23);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(53, 22);
            this.labelTitle.TabIndex = 20;
            this.labelTitle.Text = "Title:";

            this.textBoxTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.textBoxTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.textBoxTitle.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxTitle.Location = new System.Drawing.Point(77, 22);
            this.textBoxTitle.MinimumSize = new System.Drawing.Size(153, 32);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(323, 26);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.Tag = "Title";

            this.labelArtist.AutoSize = true;
            this.labelArtist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelArtist.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArtist.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelArtist.Location = new System.Drawing.Point(9, 72);
            this.labelArtist.Name = "labelArtist";
            this.labelArtist.Size = new System.Drawing.Size(62, 22);
            this.labelArtist.TabIndex = 22;
            this.labelArtist.Text = "Artist:";

            this.textBoxArtist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxArtist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxArtist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.textBoxArtist.Font = new System.Drawing.Font("Arial", 12F);
            this.textBoxArtist.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxArtist.Location = new System.Drawing.Point(77, 71);
            this.textBoxArtist.MinimumSize = new System.Drawing.Size(153, 32);
            this.textBoxArtist.Name = "textBoxArtist";
            this.textBoxArtist.Size = new System.Drawing.Size(323, 26);
            this.textBoxArtist.TabIndex = 1;
            this.textBoxArtist.Tag = "Artist";
            this.textBoxArtist.Leave += new System.EventHandler(this.textBoxArtist_Leave);

            this.labelAlbum.AutoSize = true;
            this.labelAlbum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelAlbum.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlbum.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelAlbum.Location = new System.Drawing.Point(4, 121);
            this.labelAlbum.Name = "labelAlbum";
            this.labelAlbum.Size = new System.Drawing.Size(67, 22);
            this.labelAlbum.TabIndex = 24;
            this.labelAlbum.Text = "Album:";

            this.textBoxAlbum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxAlbum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxAlbum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.textBoxAlbum.Font = new System.Drawing.Font("Arial", 12F);
            this.textBoxAlbum.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxAlbum.Location = new System.Drawing.Point(77, 120);
            this.textBoxAlbum.MinimumSize = new System.Drawing.Size(153, 32);
            this.textBoxAlbum.Name = "textBoxAlbum";
            this.textBoxAlbum.Size = new System.Drawing.Size(323, 26);
            this.textBoxAlbum.TabIndex = 2;
            this.textBoxAlbum.Tag = "Album";

            this.labelAlbumOptional.AutoSize = true;
            this.labelAlbumOptional.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlbumOptional.ForeColor = System.Drawing.Color.Gray;
            this.labelAlbumOptional.Location = new System.Drawing.Point(30, 143);
            this.labelAlbumOptional.Name = "labelAlbumOptional";
            this.labelAlbumOptional.Size = new System.Drawing.Size(37, 12);
            this.labelAlbumOptional.TabIndex = 26;
            this.labelAlbumOptional.Text = "optional";

            this.labelYear.AutoSize = true;
            this.labelYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelYear.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYear.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelYear.Location = new System.Drawing.Point(15, 174);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(54, 22);
            this.labelYear.TabIndex = 27;
            this.labelYear.Text = "Year:";

            this.comboBoxYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.comboBoxYear.DropDownHeight = 100;
            this.comboBoxYear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxYear.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxYear.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.IntegralHeight = false;
            this.comboBoxYear.Location = new System.Drawing.Point(77, 169);
            this.comboBoxYear.MinimumSize = new System.Drawing.Size(153, 0);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(182, 32);
            this.comboBoxYear.TabIndex = 3;
            this.comboBoxYear.Tag = "Year";

            this.labelYearOptional.AutoSize = true;
            this.labelYearOptional.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYearOptional.ForeColor = System.Drawing.Color.Gray;
            this.labelYearOptional.Location = new System.Drawing.Point(30, 196);
            this.labelYearOptional.Name = "labelYearOptional";
            this.labelYearOptional.Size = new System.Drawing.Size(37, 12);
            this.labelYearOptional.TabIndex = 29;
            this.labelYearOptional.Text = "optional";

            this.labelTags.AutoSize = true;
            this.labelTags.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelTags.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTags.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTags.Location = new System.Drawing.Point(16, 219);
            this.labelTags.Name = "labelTags";
            this.labelTags.Size = new System.Drawing.Size(55, 22);
            this.labelTags.TabIndex = 30;
            this.labelTags.Text = "Tags:";

            this.comboBoxTags.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxTags.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.comboBoxTags.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.comboBoxTags.DropDownHeight = 290;
            this.comboBoxTags.Font = new System.Drawing.Font("Arial", 12F);
            this.comboBoxTags.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.comboBoxTags.IntegralHeight = false;
            this.comboBoxTags.Location = new System.Drawing.Point(77, 218);
            this.comboBoxTags.MinimumSize = new System.Drawing.Size(153, 0);
            this.comboBoxTags.Name = "comboBoxTags";
            this.comboBoxTags.Size = new System.Drawing.Size(323, 26);
            this.comboBoxTags.TabIndex = 4;

            this.labelTagsHint.AutoSize = true;
            this.labelTagsHint.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagsHint.ForeColor = System.Drawing.Color.Gray;
            this.labelTagsHint.Location = new System.Drawing.Point(75, 253);
            this.labelTagsHint.Name = "labelTagsHint";
            this.labelTagsHint.Size = new System.Drawing.Size(104, 12);
            this.labelTagsHint.TabIndex = 32;
            this.labelTagsHint.Text = "ex \"Rock\" or \"Classical\"";

            this.panelSelectedTags.AutoScroll = true;
            this.panelSelectedTags.Location = new System.Drawing.Point(20, 267);
            this.panelSelectedTags.Name = "panelSelectedTags";
            this.panelSelectedTags.Size = new System.Drawing.Size(480, 70);
            this.panelSelectedTags.TabIndex = 6;
            this.panelSelectedTags.Tag = "Tags";

            this.buttonDone.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonDone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDone.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDone.ForeColor = System.Drawing.Color.White;
            this.buttonDone.Location = new System.Drawing.Point(435, 19);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new System.Drawing.Size(65, 32);
            this.buttonDone.TabIndex = 5;
            this.buttonDone.Text = "Done";
            this.buttonDone.UseVisualStyleBackColor = false;
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);

            this.flashMessageError1.AutoSize = true;
            this.flashMessageError1.BackColor = System.Drawing.Color.Transparent;
            this.flashMessageError1.Location = new System.Drawing.Point(41, 342);
            this.flashMessageError1.MinimumSize = new System.Drawing.Size(150, 0);
            this.flashMessageError1.Name = "flashMessageError1";
            this.flashMessageError1.Size = new System.Drawing.Size(150, 38);
            this.flashMessageError1.TabIndex = 7;
            this.flashMessageError1.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "TrackDetailsScreen";
            this.Size = new System.Drawing.Size(528, 391);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label labelArtist;
        private System.Windows.Forms.TextBox textBoxArtist;
        private System.Windows.Forms.Label labelAlbum;
        private System.Windows.Forms.TextBox textBoxAlbum;
        private System.Windows.Forms.Label labelAlbumOptional;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.Label labelYearOptional;
        private System.Windows.Forms.Label labelTags;
        private System.Windows.Forms.ComboBox comboBoxTags;
        private System.Windows.Forms.Label labelTagsHint;
        private System.Windows.Forms.Panel panelSelectedTags;
        private System.Windows.Forms.Button buttonDone;
        private Sanderling.UControls.FlashMessageError flashMessageError1;
    }
}

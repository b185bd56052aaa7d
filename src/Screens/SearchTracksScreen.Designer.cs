namespace Sanderling.Screens {
    partial class SearchTracksScreen {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.comboBoxSearch = new System.Windows.Forms.ComboBox();
            this.artistSelect = new System.Windows.Forms.Label();
            this.albumSelect = new System.Windows.Forms.Label();
            this.genreSelect = new System.Windows.Forms.Label();
            this.yearSelect = new System.Windows.Forms.Label();
            this.titleSelect = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flashMessageUrlError1 = new Sanderling.UControls.FlashMessageUrlError();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxSearch
            // 
            this.comboBoxSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxSearch.DropDownHeight = 290;
            this.comboBoxSearch.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSearch.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.comboBoxSearch.IntegralHeight = false;
            this.comboBoxSearch.Location = new System.Drawing.Point(99, 41);
            this.comboBoxSearch.Name = "comboBoxSearch";
            this.comboBoxSearch.Size = new System.Drawing.Size(510, 40);
            this.comboBoxSearch.Sorted = true;
            this.comboBoxSearch.TabIndex = 2;
            this.comboBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxSearch_KeyUp);
            // 
            // artistSelect
            // 
            this.artistSelect.AutoSize = true;
            this.artistSelect.BackColor = System.Drawing.Color.Transparent;
            this.artistSelect.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.artistSelect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.artistSelect.Location = new System.Drawing.Point(115, 4);
            this.artistSelect.MaximumSize = new System.Drawing.Size(110, 0);
            this.artistSelect.MinimumSize = new System.Drawing.Size(85, 0);
            this.artistSelect.Name = "artistSelect";
            this.artistSelect.Size = new System.Drawing.Size(85, 23);
            this.artistSelect.TabIndex = 0;
            this.artistSelect.Text = "Artist";
            this.artistSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // albumSelect
            // 
            this.albumSelect.AutoSize = true;
            this.albumSelect.BackColor = System.Drawing.Color.Transparent;
            this.albumSelect.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albumSelect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.albumSelect.Location = new System.Drawing.Point(213, 4);
            this.albumSelect.MaximumSize = new System.Drawing.Size(110, 0);
            this.albumSelect.MinimumSize = new System.Drawing.Size(85, 0);
            this.albumSelect.Name = "albumSelect";
            this.albumSelect.Size = new System.Drawing.Size(85, 23);
            this.albumSelect.TabIndex = 0;
            this.albumSelect.Text = "Album";
            this.albumSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // genreSelect
            // 
            this.genreSelect.AutoSize = true;
            this.genreSelect.BackColor = System.Drawing.Color.Transparent;
            this.genreSelect.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genreSelect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.genreSelect.Location = new System.Drawing.Point(311, 4);
            this.genreSelect.MaximumSize = new System.Drawing.Size(110, 0);
            this.genreSelect.MinimumSize = new System.Drawing.Size(85, 0);
            this.genreSelect.Name = "genreSelect";
            this.genreSelect.Size = new System.Drawing.Size(85, 23);
            this.genreSelect.TabIndex = 0;
            this.genreSelect.Text = "Genre";
            this.genreSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yearSelect
            // 
            this.yearSelect.AutoSize = true;
            this.yearSelect.BackColor = System.Drawing.Color.Transparent;
            this.yearSelect.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yearSelect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.yearSelect.Location = new System.Drawing.Point(409, 4);
            this.yearSelect.MaximumSize = new System.Drawing.Size(110, 0);
            this.yearSelect.MinimumSize = new System.Drawing.Size(85, 0);
            this.yearSelect.Name = "yearSelect";
            this.yearSelect.Size = new System.Drawing.Size(85, 23);
            this.yearSelect.TabIndex = 0;
            this.yearSelect.Text = "Year";
            this.yearSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titleSelect
            // 
            this.titleSelect.AutoSize = true;
            this.titleSelect.BackColor = System.Drawing.Color.Transparent;
            this.titleSelect.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleSelect.ForeColor = System.Drawing.Color.LimeGreen;
            this.titleSelect.Location = new System.Drawing.Point(17, 4);
            this.titleSelect.MaximumSize = new System.Drawing.Size(110, 0);
            this.titleSelect.MinimumSize = new System.Drawing.Size(85, 0);
            this.titleSelect.Name = "titleSelect";
            this.titleSelect.Size = new System.Drawing.Size(85, 23);
            this.titleSelect.TabIndex = 0;
            this.titleSelect.Text = "Title";
            this.titleSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.panel1.Controls.Add(this.titleSelect);
            this.panel1.Controls.Add(this.yearSelect);
            this.panel1.Controls.Add(this.artistSelect);
            this.panel1.Controls.Add(this.genreSelect);
            this.panel1.Controls.Add(this.albumSelect);
            this.panel1.Location = new System.Drawing.Point(99, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 31);
            this.panel1.TabIndex = 3;
            // 
            // flashMessageUrlError1
            // 
            this.flashMessageUrlError1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.flashMessageUrlError1.Location = new System.Drawing.Point(99, 40);
            this.flashMessageUrlError1.Name = "flashMessageUrlError1";
            this.flashMessageUrlError1.Size = new System.Drawing.Size(510, 39);
            this.flashMessageUrlError1.TabIndex = 7;
            this.flashMessageUrlError1.Visible = false;
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHelp.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHelp.ForeColor = System.Drawing.Color.White;
            this.buttonHelp.Location = new System.Drawing.Point(615, 10);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(26, 25);
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.Text = "?";
            this.buttonHelp.UseVisualStyleBackColor = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // SearchTracksScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.flashMessageUrlError1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboBoxSearch);
            this.DoubleBuffered = true;
            this.Name = "SearchTracksScreen";
            this.Size = new System.Drawing.Size(709, 391);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ComboBox comboBoxSearch;
        private System.Windows.Forms.Label artistSelect;
        private System.Windows.Forms.Label albumSelect;
        private System.Windows.Forms.Label genreSelect;
        private System.Windows.Forms.Label yearSelect;
        private System.Windows.Forms.Label titleSelect;
        private System.Windows.Forms.Panel panel1;
        private Sanderling.UControls.FlashMessageUrlError flashMessageUrlError1;
        private System.Windows.Forms.Button buttonHelp;
    }
}

namespace Sanderling.UControls
{
    partial class QueueItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label LabelTitle;
        public System.Windows.Forms.Label LabelArtist;
        public System.Windows.Forms.ProgressBar ProgressBar;
        public System.Windows.Forms.Label LabelPercent;
        public System.Windows.Forms.Label LabelEta;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonPauseResume;
        private System.Windows.Forms.LinkLabel linkLabelAddTrackInfo;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelTitle = new System.Windows.Forms.Label();
            this.LabelArtist = new System.Windows.Forms.Label();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.LabelPercent = new System.Windows.Forms.Label();
            this.LabelEta = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonPauseResume = new System.Windows.Forms.Button();
            this.linkLabelAddTrackInfo = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoEllipsis = true;
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.Location = new System.Drawing.Point(3, 3);
            this.LabelTitle.MaximumSize = new System.Drawing.Size(220, 18);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(0, 18);
            this.LabelTitle.TabIndex = 0;
            // 
            // LabelArtist
            // 
            this.LabelArtist.AutoEllipsis = true;
            this.LabelArtist.AutoSize = true;
            this.LabelArtist.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelArtist.ForeColor = System.Drawing.Color.Silver;
            this.LabelArtist.Location = new System.Drawing.Point(4, 22);
            this.LabelArtist.MaximumSize = new System.Drawing.Size(220, 15);
            this.LabelArtist.MinimumSize = new System.Drawing.Size(0, 15);
            this.LabelArtist.Name = "LabelArtist";
            this.LabelArtist.Size = new System.Drawing.Size(0, 15);
            this.LabelArtist.TabIndex = 1;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ProgressBar.Location = new System.Drawing.Point(290, 3);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(105, 34);
            this.ProgressBar.Step = 1;
            this.ProgressBar.TabIndex = 2;
            this.ProgressBar.Visible = false;
            // 
            // LabelPercent
            // 
            this.LabelPercent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelPercent.AutoSize = true;
            this.LabelPercent.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPercent.ForeColor = System.Drawing.Color.White;
            this.LabelPercent.Location = new System.Drawing.Point(401, 3);
            this.LabelPercent.Name = "LabelPercent";
            this.LabelPercent.Size = new System.Drawing.Size(0, 16);
            this.LabelPercent.TabIndex = 3;
            // 
            // LabelEta
            // 
            this.LabelEta.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelEta.AutoSize = true;
            this.LabelEta.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            this.LabelEta.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelEta.Location = new System.Drawing.Point(463, 3);
            this.LabelEta.Name = "LabelEta";
            this.LabelEta.Size = new System.Drawing.Size(0, 16);
            this.LabelEta.TabIndex = 4;
            // 
            // labelSpeed
            // 
            this.labelSpeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Font = new System.Drawing.Font("Arial", 7.25F);
            this.labelSpeed.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSpeed.Location = new System.Drawing.Point(401, 24);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(0, 13);
            this.labelSpeed.TabIndex = 5;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(479, 20);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(20, 18);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "X";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPauseResume
            // 
            this.buttonPauseResume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonPauseResume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.buttonPauseResume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPauseResume.Font = new System.Drawing.Font("Arial", 7.75F);
            this.buttonPauseResume.ForeColor = System.Drawing.Color.White;
            this.buttonPauseResume.Location = new System.Drawing.Point(230, 5);
            this.buttonPauseResume.Name = "buttonPauseResume";
            this.buttonPauseResume.Size = new System.Drawing.Size(54, 31);
            this.buttonPauseResume.TabIndex = 10;
            this.buttonPauseResume.Text = "Pause";
            this.buttonPauseResume.UseVisualStyleBackColor = false;
            this.buttonPauseResume.Visible = false;
            this.buttonPauseResume.Click += new System.EventHandler(this.buttonPauseResume_Click);
            // 
            // linkLabelAddTrackInfo
            // 
            this.linkLabelAddTrackInfo.ActiveLinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelAddTrackInfo.AutoSize = true;
            this.linkLabelAddTrackInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddTrackInfo.ForeColor = System.Drawing.Color.Black;
            this.linkLabelAddTrackInfo.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelAddTrackInfo.Location = new System.Drawing.Point(4, 9);
            this.linkLabelAddTrackInfo.Name = "linkLabelAddTrackInfo";
            this.linkLabelAddTrackInfo.Size = new System.Drawing.Size(119, 19);
            this.linkLabelAddTrackInfo.TabIndex = 11;
            this.linkLabelAddTrackInfo.TabStop = true;
            this.linkLabelAddTrackInfo.Text = "Add Track Info";
            this.linkLabelAddTrackInfo.Visible = false;
            this.linkLabelAddTrackInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddTrackInfo_LinkClicked);
            // 
            // QueueItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.linkLabelAddTrackInfo);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.LabelEta);
            this.Controls.Add(this.LabelPercent);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.LabelArtist);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.buttonPauseResume);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(503, 41);
            this.MinimumSize = new System.Drawing.Size(503, 41);
            this.Name = "QueueItem";
            this.Size = new System.Drawing.Size(503, 41);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

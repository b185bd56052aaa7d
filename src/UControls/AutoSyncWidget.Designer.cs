namespace Sanderling.UControls
{
    partial class AutoSyncWidget
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Panel panelTrack;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelArtist;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.Label labelPercent;
        private System.Windows.Forms.Button buttonSkip;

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
            this.labelHeading = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelTrack = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelArtist = new System.Windows.Forms.Label();
            this.labelSource = new System.Windows.Forms.Label();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.labelPercent = new System.Windows.Forms.Label();
            this.buttonSkip = new System.Windows.Forms.Button();
            this.panelTrack.SuspendLayout();
            this.SuspendLayout();

            this.labelHeading.AutoSize = true;
            this.labelHeading.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.ForeColor = System.Drawing.Color.White;
            this.labelHeading.Location = new System.Drawing.Point(6, 6);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.TabIndex = 0;
            this.labelHeading.Text = "AutoSync";

            this.labelStatus.AutoEllipsis = true;
            this.labelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelStatus.Location = new System.Drawing.Point(9, 42);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(294, 18);
            this.labelStatus.TabIndex = 1;

            this.panelTrack.Controls.Add(this.buttonSkip);
            this.panelTrack.Controls.Add(this.labelPercent);
            this.panelTrack.Controls.Add(this.ProgressBar);
            this.panelTrack.Controls.Add(this.labelSource);
            this.panelTrack.Controls.Add(this.labelArtist);
            this.panelTrack.Controls.Add(this.labelTitle);
            this.panelTrack.Location = new System.Drawing.Point(0, 70);
            this.panelTrack.Name = "panelTrack";
            this.panelTrack.Size = new System.Drawing.Size(312, 170);
            this.panelTrack.TabIndex = 2;
            this.panelTrack.Visible = false;

            this.labelTitle.AutoEllipsis = true;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(9, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(294, 20);
            this.labelTitle.TabIndex = 0;

            this.labelArtist.AutoEllipsis = true;
            this.labelArtist.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArtist.ForeColor = System.Drawing.Color.Silver;
            this.labelArtist.Location = new System.Drawing.Point(10, 26);
            this.labelArtist.Name = "labelArtist";
            this.labelArtist.Size = new System.Drawing.Size(293, 16);
            this.labelArtist.TabIndex = 1;

            this.labelSource.AutoEllipsis = true;
            this.labelSource.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSource.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.labelSource.Location = new System.Drawing.Point(10, 46);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(293, 16);
            this.labelSource.TabIndex = 2;

            this.ProgressBar.Location = new System.Drawing.Point(10, 72);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(230, 24);
            this.ProgressBar.Step = 1;
            this.ProgressBar.TabIndex = 3;

            this.labelPercent.AutoSize = true;
            this.labelPercent.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPercent.ForeColor = System.Drawing.Color.White;
            this.labelPercent.Location = new System.Drawing.Point(246, 76);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.TabIndex = 4;

            this.buttonSkip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.buttonSkip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSkip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonSkip.ForeColor = System.Drawing.Color.White;
            this.buttonSkip.Location = new System.Drawing.Point(10, 108);
            this.buttonSkip.Name = "buttonSkip";
            this.buttonSkip.Size = new System.Drawing.Size(80, 27);
            this.buttonSkip.TabIndex = 5;
            this.buttonSkip.Text = "Skip track";
            this.buttonSkip.UseVisualStyleBackColor = false;
            this.buttonSkip.Click += new System.EventHandler(this.buttonSkip_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.panelTrack);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelHeading);
            this.DoubleBuffered = true;
            this.Name = "AutoSyncWidget";
            this.Size = new System.Drawing.Size(312, 250);
            this.panelTrack.ResumeLayout(false);
            this.panelTrack.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

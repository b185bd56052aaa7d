namespace Sanderling.UControls
{
    partial class Statistics
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelTracks;
        private System.Windows.Forms.Label labelTrackCount;
        private System.Windows.Forms.Label labelUsers;
        private System.Windows.Forms.Label labelUserCount;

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
            this.labelTracks = new System.Windows.Forms.Label();
            this.labelTrackCount = new System.Windows.Forms.Label();
            this.labelUsers = new System.Windows.Forms.Label();
            this.labelUserCount = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.labelTrackCount.AutoSize = true;
            this.labelTrackCount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTrackCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelTrackCount.Location = new System.Drawing.Point(10, 4);
            this.labelTrackCount.Name = "labelTrackCount";
            this.labelTrackCount.TabIndex = 0;
            this.labelTrackCount.Text = "-";

            this.labelTracks.AutoSize = true;
            this.labelTracks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTracks.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTracks.Location = new System.Drawing.Point(12, 30);
            this.labelTracks.Name = "labelTracks";
            this.labelTracks.TabIndex = 1;
            this.labelTracks.Text = "tracks shared";

            this.labelUserCount.AutoSize = true;
            this.labelUserCount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUserCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.labelUserCount.Location = new System.Drawing.Point(180, 4);
            this.labelUserCount.Name = "labelUserCount";
            this.labelUserCount.TabIndex = 2;
            this.labelUserCount.Text = "-";

            this.labelUsers.AutoSize = true;
            this.labelUsers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsers.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelUsers.Location = new System.Drawing.Point(182, 30);
            this.labelUsers.Name = "labelUsers";
            this.labelUsers.TabIndex = 3;
            this.labelUsers.Text = "users";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.labelUsers);
            this.Controls.Add(this.labelUserCount);
            this.Controls.Add(this.labelTracks);
            this.Controls.Add(this.labelTrackCount);
            this.Name = "Statistics";
            this.Size = new System.Drawing.Size(353, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

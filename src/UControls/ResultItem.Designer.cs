namespace Sanderling.UControls
{
    partial class ResultItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelTitle;
        public System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Label labelArtist;
        private System.Windows.Forms.LinkLabel linkLabelYouTube;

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
            this.labelTitle = new System.Windows.Forms.Label();
            this.AddButton = new System.Windows.Forms.Button();
            this.labelArtist = new System.Windows.Forms.Label();
            this.linkLabelYouTube = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoEllipsis = true;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(111, 2);
            this.labelTitle.MaximumSize = new System.Drawing.Size(530, 15);
            this.labelTitle.MinimumSize = new System.Drawing.Size(0, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(204, 15);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Phat Tom and the Gimmie Gimmies";
            // 
            // AddButton
            // 
            this.AddButton.BackColor = System.Drawing.Color.MediumOrchid;
            this.AddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AddButton.Font = new System.Drawing.Font("Arial", 8.25F);
            this.AddButton.ForeColor = System.Drawing.Color.White;
            this.AddButton.Location = new System.Drawing.Point(3, 1);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(44, 29);
            this.AddButton.TabIndex = 2;
            this.AddButton.Text = "Add";
            this.AddButton.UseVisualStyleBackColor = false;
            // 
            // labelArtist
            // 
            this.labelArtist.AutoEllipsis = true;
            this.labelArtist.AutoSize = true;
            this.labelArtist.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArtist.ForeColor = System.Drawing.Color.Silver;
            this.labelArtist.Location = new System.Drawing.Point(111, 17);
            this.labelArtist.MaximumSize = new System.Drawing.Size(530, 13);
            this.labelArtist.MinimumSize = new System.Drawing.Size(0, 13);
            this.labelArtist.Name = "labelArtist";
            this.labelArtist.Size = new System.Drawing.Size(195, 13);
            this.labelArtist.TabIndex = 3;
            this.labelArtist.Text = "by Ho chi min and the smakle bros";
            // 
            // linkLabelYouTube
            // 
            this.linkLabelYouTube.AutoSize = true;
            this.linkLabelYouTube.Image = global::Sanderling.Properties.Resources.youtube1;
            this.linkLabelYouTube.Location = new System.Drawing.Point(60, 1);
            this.linkLabelYouTube.MaximumSize = new System.Drawing.Size(45, 32);
            this.linkLabelYouTube.MinimumSize = new System.Drawing.Size(45, 32);
            this.linkLabelYouTube.Name = "linkLabelYouTube";
            this.linkLabelYouTube.Size = new System.Drawing.Size(45, 32);
            this.linkLabelYouTube.TabIndex = 4;
            // 
            // ResultItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.linkLabelYouTube);
            this.Controls.Add(this.labelArtist);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.labelTitle);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.MinimumSize = new System.Drawing.Size(650, 35);
            this.Name = "ResultItem";
            this.Size = new System.Drawing.Size(650, 35);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

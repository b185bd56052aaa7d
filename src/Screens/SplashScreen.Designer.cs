namespace Sanderling.Screens
{
    partial class SplashScreen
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
            this.labelName = new System.Windows.Forms.Label();
            this.labelSlogan = new System.Windows.Forms.Label();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.SuspendLayout();

            this.labelName.Font = new System.Drawing.Font("Arial Black", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.ForeColor = System.Drawing.Color.White;
            this.labelName.Location = new System.Drawing.Point(0, 140);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(709, 70);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Sanderling";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.labelSlogan.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlogan.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelSlogan.Location = new System.Drawing.Point(0, 210);
            this.labelSlogan.Name = "labelSlogan";
            this.labelSlogan.Size = new System.Drawing.Size(709, 25);
            this.labelSlogan.TabIndex = 1;
            this.labelSlogan.Text = "Welcome to music freedom";
            this.labelSlogan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pictureBoxLoader.Image = global::Sanderling.Properties.Resources.loader;
            this.pictureBoxLoader.Location = new System.Drawing.Point(334, 260);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new System.Drawing.Size(40, 34);
            this.pictureBoxLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLoader.TabIndex = 2;
            this.pictureBoxLoader.TabStop = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.pictureBoxLoader);
            this.Controls.Add(this.labelSlogan);
            this.Controls.Add(this.labelName);
            this.DoubleBuffered = true;
            this.Name = "SplashScreen";
            this.Size = new System.Drawing.Size(709, 462);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelSlogan;
        private System.Windows.Forms.PictureBox pictureBoxLoader;
    }
}

namespace Sanderling.UControls
{
    partial class MenuButton
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.PictureBox IconBox;
        private System.Windows.Forms.Panel panelAccent;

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
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.panelAccent = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();

            this.IconBox.BackColor = System.Drawing.Color.Transparent;
            this.IconBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IconBox.Name = "IconBox";
            this.IconBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.IconBox.TabIndex = 0;
            this.IconBox.TabStop = false;

            this.panelAccent.BackColor = System.Drawing.Color.Transparent;
            this.panelAccent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAccent.Name = "panelAccent";
            this.panelAccent.Size = new System.Drawing.Size(60, 4);
            this.panelAccent.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IconBox);
            this.Controls.Add(this.panelAccent);
            this.Name = "MenuButton";
            this.Size = new System.Drawing.Size(60, 50);
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace Sanderling.Screens
{
    partial class MySubscriptionsScreen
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelHint = new System.Windows.Forms.Label();
            this.comboBoxGenres = new System.Windows.Forms.ComboBox();
            this.panelTags = new System.Windows.Forms.Panel();
            this.SuspendLayout();

            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTitle.Location = new System.Drawing.Point(95, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(160, 22);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "My Subscriptions";

            this.labelHint.AutoSize = true;
            this.labelHint.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelHint.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelHint.Location = new System.Drawing.Point(96, 50);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(400, 16);
            this.labelHint.TabIndex = 1;
            this.labelHint.Text = "Type a genre and press Enter to get its new tracks automatically";

            this.comboBoxGenres.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxGenres.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.comboBoxGenres.Location = new System.Drawing.Point(99, 75);
            this.comboBoxGenres.Name = "comboBoxGenres";
            this.comboBoxGenres.Size = new System.Drawing.Size(510, 30);
            this.comboBoxGenres.TabIndex = 2;

            this.panelTags.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.panelTags.Location = new System.Drawing.Point(99, 120);
            this.panelTags.Name = "panelTags";
            this.panelTags.Size = new System.Drawing.Size(510, 260);
            this.panelTags.TabIndex = 3;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTags);
            this.Controls.Add(this.comboBoxGenres);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.labelTitle);
            this.DoubleBuffered = true;
            this.Name = "MySubscriptionsScreen";
            this.Size = new System.Drawing.Size(709, 391);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.ComboBox comboBoxGenres;
        private System.Windows.Forms.Panel panelTags;
    }
}

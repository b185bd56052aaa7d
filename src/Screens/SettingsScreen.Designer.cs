namespace Sanderling.Screens
{
    partial class SettingsScreen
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
            this.labelMaxSyncs = new System.Windows.Forms.Label();
            this.numericMaxSyncs = new System.Windows.Forms.NumericUpDown();
            this.labelMaxFriendship = new System.Windows.Forms.Label();
            this.numericMaxFriendship = new System.Windows.Forms.NumericUpDown();
            this.labelMaxSubscribing = new System.Windows.Forms.Label();
            this.numericMaxSubscribing = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFriendship = new System.Windows.Forms.CheckBox();
            this.checkBoxSubscribing = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSyncs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxFriendship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSubscribing)).BeginInit();
            this.SuspendLayout();

            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTitle.Location = new System.Drawing.Point(95, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(85, 22);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Settings";

            this.labelMaxSyncs.AutoSize = true;
            this.labelMaxSyncs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxSyncs.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelMaxSyncs.Location = new System.Drawing.Point(99, 62);
            this.labelMaxSyncs.Name = "labelMaxSyncs";
            this.labelMaxSyncs.Size = new System.Drawing.Size(250, 19);
            this.labelMaxSyncs.TabIndex = 1;
            this.labelMaxSyncs.Text = "Most tracks syncing at once";

            this.numericMaxSyncs.Font = new System.Drawing.Font("Arial", 12F);
            this.numericMaxSyncs.Location = new System.Drawing.Point(400, 60);
            this.numericMaxSyncs.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericMaxSyncs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxSyncs.Name = "numericMaxSyncs";
            this.numericMaxSyncs.Size = new System.Drawing.Size(70, 26);
            this.numericMaxSyncs.TabIndex = 2;
            this.numericMaxSyncs.Tag = "maxsyncs";
            this.numericMaxSyncs.ValueChanged += new System.EventHandler(this.setting_Changed);

            this.labelMaxFriendship.AutoSize = true;
            this.labelMaxFriendship.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxFriendship.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelMaxFriendship.Location = new System.Drawing.Point(99, 107);
            this.labelMaxFriendship.Name = "labelMaxFriendship";
            this.labelMaxFriendship.Size = new System.Drawing.Size(250, 19);
            this.labelMaxFriendship.TabIndex = 3;
            this.labelMaxFriendship.Text = "Most new tracks per friend";

            this.numericMaxFriendship.Font = new System.Drawing.Font("Arial", 12F);
            this.numericMaxFriendship.Location = new System.Drawing.Point(400, 105);
            this.numericMaxFriendship.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericMaxFriendship.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxFriendship.Name = "numericMaxFriendship";
            this.numericMaxFriendship.Size = new System.Drawing.Size(70, 26);
            this.numericMaxFriendship.TabIndex = 4;
            this.numericMaxFriendship.Tag = "maxadditions-friendship";
            this.numericMaxFriendship.ValueChanged += new System.EventHandler(this.setting_Changed);

            this.labelMaxSubscribing.AutoSize = true;
            this.labelMaxSubscribing.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxSubscribing.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelMaxSubscribing.Location = new System.Drawing.Point(99, 152);
            this.labelMaxSubscribing.Name = "labelMaxSubscribing";
            this.labelMaxSubscribing.Size = new System.Drawing.Size(250, 19);
            this.labelMaxSubscribing.TabIndex = 5;
            this.labelMaxSubscribing.Text = "Most new tracks per genre";

            this.numericMaxSubscribing.Font = new System.Drawing.Font("Arial", 12F);
            this.numericMaxSubscribing.Location = new System.Drawing.Point(400, 150);
            this.numericMaxSubscribing.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericMaxSubscribing.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxSubscribing.Name = "numericMaxSubscribing";
            this.numericMaxSubscribing.Size = new System.Drawing.Size(70, 26);
            this.numericMaxSubscribing.TabIndex = 6;
            this.numericMaxSubscribing.Tag = "maxadditions-subscribing";
            this.numericMaxSubscribing.ValueChanged += new System.EventHandler(this.setting_Changed);

            this.checkBoxFriendship.AutoSize = true;
            this.checkBoxFriendship.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFriendship.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxFriendship.Location = new System.Drawing.Point(99, 195);
            this.checkBoxFriendship.Name = "checkBoxFriendship";
            this.checkBoxFriendship.Size = new System.Drawing.Size(330, 23);
            this.checkBoxFriendship.TabIndex = 7;
            this.checkBoxFriendship.Tag = "friendship";
            this.checkBoxFriendship.Text = "Sync my friends' music automatically";
            this.checkBoxFriendship.UseVisualStyleBackColor = true;
            this.checkBoxFriendship.CheckedChanged += new System.EventHandler(this.setting_Changed);

            this.checkBoxSubscribing.AutoSize = true;
            this.checkBoxSubscribing.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSubscribing.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxSubscribing.Location = new System.Drawing.Point(99, 240);
            this.checkBoxSubscribing.Name = "checkBoxSubscribing";
            this.checkBoxSubscribing.Size = new System.Drawing.Size(330, 23);
            this.checkBoxSubscribing.TabIndex = 8;
            this.checkBoxSubscribing.Tag = "subscribing";
            this.checkBoxSubscribing.Text = "Sync my subscribed genres automatically";
            this.checkBoxSubscribing.UseVisualStyleBackColor = true;
            this.checkBoxSubscribing.CheckedChanged += new System.EventHandler(this.setting_Changed);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxSubscribing);
            this.Controls.Add(this.checkBoxFriendship);
            this.Controls.Add(this.labelMaxSubscribing);
            this.Controls.Add(this.numericMaxSubscribing);
            this.Controls.Add(this.labelMaxFriendship);
            this.Controls.Add(this.numericMaxFriendship);
            this.Controls.Add(this.labelMaxSyncs);
            this.Controls.Add(this.numericMaxSyncs);
            this.Controls.Add(this.labelTitle);
            this.DoubleBuffered = true;
            this.Name = "SettingsScreen";
            this.Size = new System.Drawing.Size(709, 391);
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSyncs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxFriendship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSubscribing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelMaxSyncs;
        private System.Windows.Forms.NumericUpDown numericMaxSyncs;
        private System.Windows.Forms.Label labelMaxFriendship;
        private System.Windows.Forms.NumericUpDown numericMaxFriendship;
        private System.Windows.Forms.Label labelMaxSubscribing;
        private System.Windows.Forms.NumericUpDown numericMaxSubscribing;
        private System.Windows.Forms.CheckBox checkBoxFriendship;
        private System.Windows.Forms.CheckBox checkBoxSubscribing;
    }
}

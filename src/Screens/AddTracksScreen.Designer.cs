namespace Sanderling.Screens
{
    partial class AddTracksScreen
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
            this.labelHttp = new System.Windows.Forms.Label();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.buttonStartSync = new System.Windows.Forms.Button();
            this.panelDropNewUrl = new System.Windows.Forms.Panel();
            this.flashMessageUrlError1 = new Sanderling.UControls.FlashMessageUrlError();
            this.labelDropUrl = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.panelDropNewUrl.SuspendLayout();
            this.SuspendLayout();

            this.labelHttp.AutoSize = true;
            this.labelHttp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHttp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelHttp.Location = new System.Drawing.Point(95, 95);
            this.labelHttp.Name = "labelHttp";
            this.labelHttp.Size = new System.Drawing.Size(55, 19);
            this.labelHttp.TabIndex = 1;
            this.labelHttp.Text = "Http://";

            this.textBoxUrl.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUrl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxUrl.Location = new System.Drawing.Point(162, 90);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(386, 29);
            this.textBoxUrl.TabIndex = 2;

            this.buttonStartSync.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonStartSync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStartSync.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStartSync.ForeColor = System.Drawing.Color.White;
            this.buttonStartSync.Location = new System.Drawing.Point(560, 93);
            this.buttonStartSync.Name = "buttonStartSync";
            this.buttonStartSync.Size = new System.Drawing.Size(49, 23);
            this.buttonStartSync.TabIndex = 3;
            this.buttonStartSync.Text = "Sync";
            this.buttonStartSync.UseVisualStyleBackColor = false;
            this.buttonStartSync.Click += new System.EventHandler(this.buttonStartSync_Click);

            this.panelDropNewUrl.AllowDrop = true;
            this.panelDropNewUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.panelDropNewUrl.Controls.Add(this.flashMessageUrlError1);
            this.panelDropNewUrl.Controls.Add(this.labelDropUrl);
            this.panelDropNewUrl.Location = new System.Drawing.Point(99, 10);
            this.panelDropNewUrl.Name = "panelDropNewUrl";
            this.panelDropNewUrl.Size = new System.Drawing.Size(510, 68);
            this.panelDropNewUrl.TabIndex = 0;
            this.panelDropNewUrl.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelDropNewUrl_DragDrop);
            this.panelDropNewUrl.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelDropNewUrl_DragEnter);

            this.flashMessageUrlError1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flashMessageUrlError1.Location = new System.Drawing.Point(48, 14);
            this.flashMessageUrlError1.Name = "flashMessageUrlError1";
            this.flashMessageUrlError1.Size = new System.Drawing.Size(414, 40);
            this.flashMessageUrlError1.TabIndex = 1;
            this.flashMessageUrlError1.Visible = false;

            this.labelDropUrl.AutoSize = true;
            this.labelDropUrl.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDropUrl.ForeColor = System.Drawing.Color.White;
            this.labelDropUrl.Location = new System.Drawing.Point(48, 23);
            this.labelDropUrl.Name = "labelDropUrl";
            this.labelDropUrl.Size = new System.Drawing.Size(414, 22);
            this.labelDropUrl.TabIndex = 0;
            this.labelDropUrl.Text = "Drag and drop a url here to sync new music";

            this.buttonHelp.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHelp.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHelp.ForeColor = System.Drawing.Color.White;
            this.buttonHelp.Location = new System.Drawing.Point(615, 10);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(26, 25);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "?";
            this.buttonHelp.UseVisualStyleBackColor = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonStartSync);
            this.Controls.Add(this.textBoxUrl);
            this.Controls.Add(this.labelHttp);
            this.Controls.Add(this.panelDropNewUrl);
            this.DoubleBuffered = true;
            this.Name = "AddTracksScreen";
            this.Size = new System.Drawing.Size(709, 391);
            this.panelDropNewUrl.ResumeLayout(false);
            this.panelDropNewUrl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelDropNewUrl;
        private System.Windows.Forms.Label labelDropUrl;
        private System.Windows.Forms.Label labelHttp;
        private System.Windows.Forms.TextBox textBoxUrl;
        private System.Windows.Forms.Button buttonStartSync;
        private Sanderling.UControls.FlashMessageUrlError flashMessageUrlError1;
        private System.Windows.Forms.Button buttonHelp;
    }
}

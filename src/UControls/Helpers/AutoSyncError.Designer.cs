namespace Sanderling.UControls.Helpers
{
    partial class AutoSyncError
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonRestart;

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
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonRestart = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labelHeading.AutoSize = true;
            this.labelHeading.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.ForeColor = System.Drawing.Color.Crimson;
            this.labelHeading.Location = new System.Drawing.Point(10, 10);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.TabIndex = 0;
            this.labelHeading.Text = "AutoSync stopped";

            this.labelMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.White;
            this.labelMessage.Location = new System.Drawing.Point(12, 45);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(288, 80);
            this.labelMessage.TabIndex = 1;
            this.labelMessage.Text = "AutoSync ran into a problem while syncing new music. Check your internet connection and restart it.";

            this.buttonRestart.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonRestart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonRestart.ForeColor = System.Drawing.Color.White;
            this.buttonRestart.Location = new System.Drawing.Point(12, 140);
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Size = new System.Drawing.Size(120, 32);
            this.buttonRestart.TabIndex = 2;
            this.buttonRestart.Text = "Restart AutoSync";
            this.buttonRestart.UseVisualStyleBackColor = false;
            this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.buttonRestart);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelHeading);
            this.DoubleBuffered = true;
            this.Name = "AutoSyncError";
            this.Size = new System.Drawing.Size(312, 250);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

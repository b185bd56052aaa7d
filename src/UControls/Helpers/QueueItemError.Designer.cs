namespace Sanderling.UControls.Helpers
{
    partial class QueueItemError
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelUrl;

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
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelUrl = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.Crimson;
            this.labelMessage.Location = new System.Drawing.Point(4, 3);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Sorry, this url could not be synced:";

            this.labelUrl.AutoEllipsis = true;
            this.labelUrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelUrl.ForeColor = System.Drawing.Color.Silver;
            this.labelUrl.Location = new System.Drawing.Point(4, 22);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Size = new System.Drawing.Size(465, 15);
            this.labelUrl.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.labelUrl);
            this.Controls.Add(this.labelMessage);
            this.DoubleBuffered = true;
            this.Name = "QueueItemError";
            this.Size = new System.Drawing.Size(475, 41);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

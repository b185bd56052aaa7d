namespace Sanderling.UControls
{
    partial class FlashMessageUrlError
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Timer timerHide;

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
            this.components = new System.ComponentModel.Container();
            this.labelMessage = new System.Windows.Forms.Label();
            this.timerHide = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMessage.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.Crimson;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "This url has already been added";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.timerHide.Interval = 3000;
            this.timerHide.Tick += new System.EventHandler(this.timerHide_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.labelMessage);
            this.Name = "FlashMessageUrlError";
            this.Size = new System.Drawing.Size(414, 40);
            this.ResumeLayout(false);
        }
    }
}

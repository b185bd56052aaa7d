namespace Sanderling.UControls
{
    partial class SyncCounter
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.LinkLabel linkLabelGetMore;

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
            this.labelCount = new System.Windows.Forms.Label();
            this.labelCaption = new System.Windows.Forms.Label();
            this.linkLabelGetMore = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();

            this.labelCount.AutoSize = true;
            this.labelCount.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCount.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.labelCount.Location = new System.Drawing.Point(10, 6);
            this.labelCount.Name = "labelCount";
            this.labelCount.TabIndex = 0;
            this.labelCount.Text = "-";

            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelCaption.Location = new System.Drawing.Point(13, 48);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.TabIndex = 1;
            this.labelCaption.Text = "syncs left";

            this.linkLabelGetMore.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelGetMore.AutoSize = true;
            this.linkLabelGetMore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelGetMore.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelGetMore.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelGetMore.Location = new System.Drawing.Point(230, 48);
            this.linkLabelGetMore.Name = "linkLabelGetMore";
            this.linkLabelGetMore.TabIndex = 2;
            this.linkLabelGetMore.TabStop = true;
            this.linkLabelGetMore.Text = "Get more syncs";
            this.linkLabelGetMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGetMore_LinkClicked);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linkLabelGetMore);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.labelCount);
            this.Name = "SyncCounter";
            this.Size = new System.Drawing.Size(353, 73);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

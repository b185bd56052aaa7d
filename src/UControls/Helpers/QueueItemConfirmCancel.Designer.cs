namespace Sanderling.UControls.Helpers
{
    partial class QueueItemConfirmCancel
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelMessage;
        public System.Windows.Forms.Button buttonCancelYes;
        public System.Windows.Forms.Button buttonCancelNo;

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
            this.buttonCancelYes = new System.Windows.Forms.Button();
            this.buttonCancelNo = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labelMessage.AutoEllipsis = true;
            this.labelMessage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.White;
            this.labelMessage.Location = new System.Drawing.Point(4, 3);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(380, 35);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.buttonCancelYes.BackColor = System.Drawing.Color.Crimson;
            this.buttonCancelYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCancelYes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonCancelYes.ForeColor = System.Drawing.Color.White;
            this.buttonCancelYes.Location = new System.Drawing.Point(390, 7);
            this.buttonCancelYes.Name = "buttonCancelYes";
            this.buttonCancelYes.Size = new System.Drawing.Size(50, 27);
            this.buttonCancelYes.TabIndex = 1;
            this.buttonCancelYes.Text = "Yes";
            this.buttonCancelYes.UseVisualStyleBackColor = false;

            this.buttonCancelNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.buttonCancelNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCancelNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonCancelNo.ForeColor = System.Drawing.Color.White;
            this.buttonCancelNo.Location = new System.Drawing.Point(446, 7);
            this.buttonCancelNo.Name = "buttonCancelNo";
            this.buttonCancelNo.Size = new System.Drawing.Size(50, 27);
            this.buttonCancelNo.TabIndex = 2;
            this.buttonCancelNo.Text = "No";
            this.buttonCancelNo.UseVisualStyleBackColor = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.buttonCancelNo);
            this.Controls.Add(this.buttonCancelYes);
            this.Controls.Add(this.labelMessage);
            this.DoubleBuffered = true;
            this.Name = "QueueItemConfirmCancel";
            this.Size = new System.Drawing.Size(503, 41);
            this.ResumeLayout(false);
        }
    }
}

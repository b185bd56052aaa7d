namespace Sanderling.Forms
{
    partial class OutOfSyncsNoticeForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Button buttonBuy;
        private System.Windows.Forms.Button buttonClose;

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
            this.labelText = new System.Windows.Forms.Label();
            this.buttonBuy = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labelHeading.AutoSize = true;
            this.labelHeading.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.ForeColor = System.Drawing.Color.White;
            this.labelHeading.Location = new System.Drawing.Point(12, 12);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.TabIndex = 0;
            this.labelHeading.Text = "You are out of syncs";

            this.labelText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelText.ForeColor = System.Drawing.Color.White;
            this.labelText.Location = new System.Drawing.Point(14, 48);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(356, 40);
            this.labelText.TabIndex = 1;
            this.labelText.Text = "Search, the latest tracks and AutoSync are off until you buy more syncs.";

            this.buttonBuy.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonBuy.ForeColor = System.Drawing.Color.White;
            this.buttonBuy.Location = new System.Drawing.Point(160, 100);
            this.buttonBuy.Name = "buttonBuy";
            this.buttonBuy.Size = new System.Drawing.Size(130, 28);
            this.buttonBuy.TabIndex = 2;
            this.buttonBuy.Text = "Buy more syncs";
            this.buttonBuy.UseVisualStyleBackColor = false;
            this.buttonBuy.Click += new System.EventHandler(this.buttonBuy_Click);

            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(296, 100);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 28);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);

            this.AcceptButton = this.buttonBuy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(384, 140);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonBuy);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutOfSyncsNoticeForm";
            this.ShowInTaskbar = false;
            this.Text = "Out of syncs";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace Sanderling.UControls
{
    partial class TagItem
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label TagLabel;
        public System.Windows.Forms.Button DeleteButton;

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
            this.TagLabel = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.TagLabel.AutoSize = true;
            this.TagLabel.BackColor = System.Drawing.Color.Transparent;
            this.TagLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagLabel.ForeColor = System.Drawing.Color.White;
            this.TagLabel.Location = new System.Drawing.Point(4, 5);
            this.TagLabel.Name = "TagLabel";
            this.TagLabel.TabIndex = 0;

            this.DeleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteButton.FlatAppearance.BorderSize = 0;
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            this.DeleteButton.ForeColor = System.Drawing.Color.White;
            this.DeleteButton.Location = new System.Drawing.Point(40, 3);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(18, 18);
            this.DeleteButton.TabIndex = 1;
            this.DeleteButton.Text = "X";
            this.DeleteButton.UseVisualStyleBackColor = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.TagLabel);
            this.Name = "TagItem";
            this.Size = new System.Drawing.Size(61, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

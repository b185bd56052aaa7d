namespace Sanderling.UControls
{
    partial class FlashMessageError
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

            this.labelMessage.AutoSize = true;
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.Crimson;
            this.labelMessage.Location = new System.Drawing.Point(3, 3);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 0;

            this.timerHide.Interval = 3000;
            this.timerHide.Tick += new System.EventHandler(this.timerHide_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelMessage);
            this.Name = "FlashMessageError";
            this.Size = new System.Drawing.Size(150, 38);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

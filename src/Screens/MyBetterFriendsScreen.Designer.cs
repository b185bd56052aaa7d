namespace Sanderling.Screens
{
    partial class MyBetterFriendsScreen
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
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.checkedListBoxFriends = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();

            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTitle.Location = new System.Drawing.Point(95, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(106, 22);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "My Friends";

            this.buttonConnect.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            this.buttonConnect.Location = new System.Drawing.Point(429, 12);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(180, 28);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "Connect with Facebook";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);

            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelStatus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelStatus.Location = new System.Drawing.Point(96, 50);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(400, 16);
            this.labelStatus.TabIndex = 2;
            this.labelStatus.Text = "Connect to get the music your friends add; tick a friend to follow";

            this.checkedListBoxFriends.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.checkedListBoxFriends.CheckOnClick = true;
            this.checkedListBoxFriends.Font = new System.Drawing.Font("Arial", 12F);
            this.checkedListBoxFriends.ForeColor = System.Drawing.Color.White;
            this.checkedListBoxFriends.Location = new System.Drawing.Point(99, 75);
            this.checkedListBoxFriends.Name = "checkedListBoxFriends";
            this.checkedListBoxFriends.Size = new System.Drawing.Size(510, 300);
            this.checkedListBoxFriends.TabIndex = 3;
            this.checkedListBoxFriends.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxFriends_ItemCheck);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkedListBoxFriends);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelTitle);
            this.DoubleBuffered = true;
            this.Name = "MyBetterFriendsScreen";
            this.Size = new System.Drawing.Size(709, 391);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.CheckedListBox checkedListBoxFriends;
    }
}

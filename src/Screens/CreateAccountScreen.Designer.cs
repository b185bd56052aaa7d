namespace Sanderling.Screens
{
    partial class CreateAccountScreen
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
            this.labelHeading = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPasswordHint = new System.Windows.Forms.Label();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.flashMessageError1 = new Sanderling.UControls.FlashMessageError();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.SuspendLayout();

            this.labelHeading.AutoSize = true;
            this.labelHeading.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.ForeColor = System.Drawing.Color.White;
            this.labelHeading.Location = new System.Drawing.Point(150, 80);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(330, 33);
            this.labelHeading.TabIndex = 0;
            this.labelHeading.Text = "Create your account";

            this.labelInfo.AutoSize = true;
            this.labelInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfo.Location = new System.Drawing.Point(153, 120);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(300, 16);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Enter your email address and choose a password";

            this.labelEmail.AutoSize = true;
            this.labelEmail.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEmail.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelEmail.Location = new System.Drawing.Point(150, 172);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(60, 22);
            this.labelEmail.TabIndex = 2;
            this.labelEmail.Text = "Email:";

            this.textBoxEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.textBoxEmail.Font = new System.Drawing.Font("Arial", 12F);
            this.textBoxEmail.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxEmail.Location = new System.Drawing.Point(255, 170);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(300, 26);
            this.textBoxEmail.TabIndex = 3;
            this.textBoxEmail.Tag = "Email";

            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPassword.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelPassword.Location = new System.Drawing.Point(150, 222);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(95, 22);
            this.labelPassword.TabIndex = 4;
            this.labelPassword.Text = "Password:";

            this.textBoxPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.textBoxPassword.Font = new System.Drawing.Font("Arial", 12F);
            this.textBoxPassword.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxPassword.Location = new System.Drawing.Point(255, 220);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(300, 26);
            this.textBoxPassword.TabIndex = 5;
            this.textBoxPassword.Tag = "Password";

            this.labelPasswordHint.AutoSize = true;
            this.labelPasswordHint.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPasswordHint.ForeColor = System.Drawing.Color.Gray;
            this.labelPasswordHint.Location = new System.Drawing.Point(255, 250);
            this.labelPasswordHint.Name = "labelPasswordHint";
            this.labelPasswordHint.Size = new System.Drawing.Size(140, 12);
            this.labelPasswordHint.TabIndex = 6;
            this.labelPasswordHint.Text = "6 to 15 characters, no spaces";

            this.buttonCreate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCreate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreate.ForeColor = System.Drawing.Color.White;
            this.buttonCreate.Location = new System.Drawing.Point(455, 275);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(100, 32);
            this.buttonCreate.TabIndex = 7;
            this.buttonCreate.Text = "Create";
            this.buttonCreate.UseVisualStyleBackColor = false;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);

            this.pictureBoxLoader.Image = global::Sanderling.Properties.Resources.loader;
            this.pictureBoxLoader.Location = new System.Drawing.Point(405, 274);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new System.Drawing.Size(40, 34);
            this.pictureBoxLoader.TabIndex = 8;
            this.pictureBoxLoader.TabStop = false;
            this.pictureBoxLoader.Visible = false;

            this.flashMessageError1.AutoSize = true;
            this.flashMessageError1.BackColor = System.Drawing.Color.Transparent;
            this.flashMessageError1.Location = new System.Drawing.Point(150, 330);
            this.flashMessageError1.MinimumSize = new System.Drawing.Size(150, 0);
            this.flashMessageError1.Name = "flashMessageError1";
            this.flashMessageError1.Size = new System.Drawing.Size(150, 38);
            this.flashMessageError1.TabIndex = 9;
            this.flashMessageError1.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.flashMessageError1);
            this.Controls.Add(this.pictureBoxLoader);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.labelPasswordHint);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelHeading);
            this.DoubleBuffered = true;
            this.Name = "CreateAccountScreen";
            this.Size = new System.Drawing.Size(709, 462);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPasswordHint;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.PictureBox pictureBoxLoader;
        private Sanderling.UControls.FlashMessageError flashMessageError1;
    }
}

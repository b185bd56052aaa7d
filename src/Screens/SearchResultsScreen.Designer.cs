namespace Sanderling.Screens {
    partial class SearchResultsScreen {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            tableLayoutPanelResults = new System.Windows.Forms.TableLayoutPanel();
            labelResultMessage = new System.Windows.Forms.Label();
            DoneButton = new System.Windows.Forms.Button();
            pictureBoxLoader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLoader)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanelResults
            // 
            tableLayoutPanelResults.AutoSize = true;
            tableLayoutPanelResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanelResults.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            tableLayoutPanelResults.ColumnCount = 1;
            tableLayoutPanelResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelResults.Location = new System.Drawing.Point(0, 27);
            tableLayoutPanelResults.Name = "tableLayoutPanelResults";
            tableLayoutPanelResults.RowCount = 1;
            tableLayoutPanelResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelResults.Size = new System.Drawing.Size(0, 0);
            tableLayoutPanelResults.TabIndex = 1;
            // 
            // labelResultMessage
            // 
            labelResultMessage.AutoEllipsis = true;
            labelResultMessage.AutoSize = true;
            labelResultMessage.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            labelResultMessage.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelResultMessage.ForeColor = System.Drawing.Color.MediumOrchid;
            labelResultMessage.Location = new System.Drawing.Point(5, 4);
            labelResultMessage.MaximumSize = new System.Drawing.Size(650, 18);
            labelResultMessage.MinimumSize = new System.Drawing.Size(650, 18);
            labelResultMessage.Name = "labelResultMessage";
            labelResultMessage.Size = new System.Drawing.Size(650, 13);
            labelResultMessage.TabIndex = 2;
            labelResultMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DoneButton
            // 
            DoneButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DoneButton.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            DoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            DoneButton.Font = new System.Drawing.Font("Arial", 8.25F);
            DoneButton.ForeColor = System.Drawing.Color.White;
            DoneButton.Location = new System.Drawing.Point(666, 4);
            DoneButton.Name = "DoneButton";
            DoneButton.Size = new System.Drawing.Size(20, 20);
            DoneButton.TabIndex = 3;
            DoneButton.Text = "X";
            DoneButton.UseVisualStyleBackColor = false;
            // 
            // pictureBoxLoader
            // 
            pictureBoxLoader.Image = Sanderling.Properties.Resources.loader;
            pictureBoxLoader.Location = new System.Drawing.Point(323, 136);
            pictureBoxLoader.Name = "pictureBoxLoader";
            pictureBoxLoader.Size = new System.Drawing.Size(42, 30);
            pictureBoxLoader.TabIndex = 0;
            pictureBoxLoader.TabStop = false;
            // 
            // SearchResultsScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            Controls.Add(DoneButton);
            Controls.Add(labelResultMessage);
            Controls.Add(pictureBoxLoader);
            Controls.Add(tableLayoutPanelResults);
            DoubleBuffered = true;
            Name = "SearchResultsScreen";
            Size = new System.Drawing.Size(689, 290);
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLoader)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }


        #endregion
        public System.Windows.Forms.PictureBox pictureBoxLoader;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelResults;
        public System.Windows.Forms.Label labelResultMessage;
        public System.Windows.Forms.Button DoneButton;
    }
}

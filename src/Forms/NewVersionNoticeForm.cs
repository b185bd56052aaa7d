/*
 * Tells the user that a newer version exists. The heading names that version, Download opens the
 * stored URL and closes, and Later only closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Sanderling.Forms
{
    public partial class NewVersionNoticeForm : Form
    {
        private string url;

        public NewVersionNoticeForm(string version, string url)
        {
            InitializeComponent();
            this.url = url;
            labelHeading.Text = string.Format("Sanderling {0} is available", version);
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL hands it to the system's default handler.
            Process.Start(url);
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

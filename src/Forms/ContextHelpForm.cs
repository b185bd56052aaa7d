/*
 * Shows a dialog with a caller-given title, heading and body text. The caller also sets the
 * height, and the anchored text label stretches with it.
 */
using System;
using System.Windows.Forms;

namespace Sanderling.Forms
{
    public partial class ContextHelpForm : Form
    {
        public ContextHelpForm(string title, string heading, string text, int height)
        {
            InitializeComponent();
            Text = title;
            labelHeading.Text = heading;
            labelText.Text = text;
            Height = height;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

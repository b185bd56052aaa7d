using System;
using System.Windows.Forms;

namespace Sanderling.UControls
{
    public partial class FlashMessageUrlError : UserControl
    {
        public FlashMessageUrlError()
        {
            InitializeComponent();
        }

        public void SetTime(int seconds)
        {
            timerHide.Interval = seconds * 1000;
        }

        public void ShowFlashMessage()
        {
            timerHide.Stop();
            Visible = true;
            BringToFront();
            timerHide.Start();
        }

        private void timerHide_Tick(object sender, EventArgs e)
        {
            timerHide.Stop();
            Visible = false;
        }
    }
}

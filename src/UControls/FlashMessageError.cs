/*
 * A message label that hides itself. ShowFlashMessage shows the control on top and starts a timer,
 * and the first tick hides it again after 3 seconds or the time given to SetTime.
 */
using System;
using System.Windows.Forms;

namespace Sanderling.UControls
{
    public partial class FlashMessageError : UserControl
    {
        public FlashMessageError()
        {
            InitializeComponent();
        }

        public void SetTime(int seconds)
        {
            timerHide.Interval = seconds * 1000;
        }

        public void SetMessage(string text)
        {
            labelMessage.Text = text;
        }

        public void ShowFlashMessage()
        {
            // Stopping first restarts the countdown, so calling again while shown extends the
            // display.
            timerHide.Stop();
            Visible = true;
            BringToFront();
            timerHide.Start();
        }

        private void timerHide_Tick(object sender, EventArgs e)
        {
            // Stopping here makes the timer fire once per show.
            timerHide.Stop();
            Visible = false;
        }
    }
}

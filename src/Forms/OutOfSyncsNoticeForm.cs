/*
 * Tells the user their syncs have run out. Buy raises the static PaypalRequest event and then
 * closes, while Close only closes.
 */
using System;
using System.Windows.Forms;

namespace Sanderling.Forms
{
    public partial class OutOfSyncsNoticeForm : Form
    {
        public static event PaypalRequestEventHandler PaypalRequest;

        public OutOfSyncsNoticeForm()
        {
            InitializeComponent();
        }

        private void buttonBuy_Click(object sender, EventArgs e)
        {
            // The event is null when nothing has subscribed.
            if (PaypalRequest != null)
            {
                PaypalRequest();
            }
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Runs a PayPal purchase in the background and shows its outcome. ShowPaypal resets the screen and
 * waits on a worker for the checkout's returned fields. The sale counts as paid only when
 * payment_status is "Completed", and then the transaction is reported to the server, the user is
 * credited and saved. The completion handler shows the result, raises PaypalTransactionComplete on
 * success and starts the close timer. That timer and the Close button both lead to close, which
 * transitions the screen's Top to minus its height.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PayPal;

namespace Sanderling.Screens
{
    public partial class PaypalScreen : UserControl
    {
        public static PaypalTransactionCompleteEventHandler PaypalTransactionComplete;

        private const string purchaseItem = "100 syncs";

        public PaypalScreen()
        {
            InitializeComponent();
        }

        public void ShowPaypal()
        {
            // Stops a timer left from an earlier run so it cannot close this one.
            timerClose.Stop();
            labelMessage.Text = "Waiting for PayPal ..";
            pictureBoxLoader.Visible = true;
            buttonClose.Visible = false;
            // Written on the worker thread and read in the completion handler.
            bool paid = false;

            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) =>
            {
                var fields = PayPalCheckout.Purchase(purchaseItem);
                paid = fields != null && fields.ContainsKey("payment_status") && fields["payment_status"] == "Completed";
                if (!paid) return;

                // A failed server report is ignored, and the syncs are still credited and saved
                // locally.
                try { Api.AddUserTransaction(SanderlingUI.CurrentUser, fields); } catch { }
                addSyncs(fields["option_selection1"]);
                SanderlingUI.LocalStorage.Update(SanderlingUI.CurrentUser);
            };
            worker.RunWorkerCompleted += (s, e) => this.InvokeIfRequired(() =>
            {
                pictureBoxLoader.Visible = false;
                buttonClose.Visible = true;
                if (paid)
                {
                    labelMessage.Text = "Thank you! Your syncs have been added";
                    if (PaypalTransactionComplete != null) PaypalTransactionComplete();
                }
                else
                {
                    labelMessage.Text = "The payment was not completed";
                }
                timerClose.Start();
            });
            worker.RunWorkerAsync();
        }

        private static void addSyncs(string option)
        {
            // An option starting with "Unlimited" in any case sets the flag. Otherwise the first
            // run of digits is added, so "100 syncs" adds 100.
            if (option.StartsWith("Unlimited", StringComparison.OrdinalIgnoreCase))
            {
                SanderlingUI.CurrentUser.Unlimited = true;
            }
            else
            {
                SanderlingUI.CurrentUser.Syncs += int.Parse(Regex.Match(option, @"\d+").Value);
            }
        }

        private void close(object sender, EventArgs e)
        {
            timerClose.Stop();
            // A Top of -Height puts the screen's bottom edge at its parent's top.
            this.Transition("Top", Height * -1, 250);
        }
    }
}

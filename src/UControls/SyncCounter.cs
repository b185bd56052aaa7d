/*
 * Shows the signed-in user's remaining syncs, or "Unlimited", in labelCount. It re-reads the count
 * when a track is committed to the library, bonus syncs are awarded, a PayPal transaction
 * completes or an account is created, and once more through PostInitialize. Each refresh raises
 * one of the two static state events, and a zero count opens the out-of-syncs dialog. The link
 * only raises PaypalRequest for whoever listens.
 */
using System;
using System.Windows.Forms;
using Sanderling.Forms;
using Sanderling.Screens;

namespace Sanderling.UControls
{
    public partial class SyncCounter : UserControl, IRequiresPostInit
    {
        public static event SyncCountIsZeroEventHandler SyncCountIsZero;
        public static event SyncCountIsAboveZeroEventHandler SyncCountIsAboveZero;
        public static event PaypalRequestEventHandler PaypalRequest;

        private bool noticeShown;

        public SyncCounter()
        {
            InitializeComponent();
            DataActions.NewTrackCommitedToLibrary += (track) => refreshCount();
            HomeScreen.BonusSyncsAwarded += refreshCount;
            PaypalScreen.PaypalTransactionComplete += refreshCount;
            CreateAccountScreen.AccountCreationComplete += refreshCount;
            SanderlingUI.PostLoadables.Add(this);
        }

        public void PostInitialize()
        {
            refreshCount();
        }

        private void refreshCount()
        {
            // The whole refresh, including the events and the dialog, runs inside the
            // InvokeIfRequired delegate.
            this.InvokeIfRequired(() =>
            {
                var user = SanderlingUI.CurrentUser;
                // With nobody signed in, the label keeps its text and neither event is raised.
                if (user == null) return;

                labelCount.Text = user.Unlimited ? "Unlimited" : user.Syncs.ToString();
                if (user.Syncs == 0 && !user.Unlimited)
                {
                    if (SyncCountIsZero != null) SyncCountIsZero();
                    // noticeShown limits the dialog to the first refresh of each zero streak; the
                    // else branch clears it. Counts 1, 0, 0, 2, 0 show it on the second and fifth
                    // refresh only.
                    if (!noticeShown)
                    {
                        noticeShown = true;
                        new OutOfSyncsNoticeForm() { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
                    }
                }
                else
                {
                    noticeShown = false;
                    if (SyncCountIsAboveZero != null) SyncCountIsAboveZero();
                }
            });
        }

        private void linkLabelGetMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (PaypalRequest != null)
            {
                PaypalRequest();
            }
        }
    }
}

/*
 * Test screen whose async initialization sleeps ten seconds on a BackgroundWorker, then raises
 * InitComplete.
 */
using System.ComponentModel;
using System.Threading;

using System.Windows.Forms;

namespace Sanderling.Screens
{
    public partial class AsyncLoadTestScreen : UserControl, IRequiresAsyncInit 
    {
        public event LoadingCompleteEventHander InitComplete;

        public AsyncLoadTestScreen(int start_left)
        {
            InitializeComponent();
            this.Left = start_left;
        }

        public void Initialize()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += delegate
                {
                    Thread.Sleep(10000);
                };
            bw.RunWorkerCompleted += delegate
                {
                    // The completion handler runs on the thread that started the worker, normally
                    // the UI thread.
                    if (InitComplete != null) { InitComplete(this); }
                };
            bw.RunWorkerAsync();
        }
    }
}

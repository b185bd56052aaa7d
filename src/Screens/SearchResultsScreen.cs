/*
 * Hosts the designer-built results table, status label, loader image and close button.
 */
using System.Windows.Forms;

namespace Sanderling.Screens {
    public partial class SearchResultsScreen : UserControl {
        public SearchResultsScreen() {
            InitializeComponent();
        }

    }
}

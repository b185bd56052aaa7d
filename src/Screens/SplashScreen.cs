/*
 * Splash view that only builds its designer-laid-out controls.
 */
using System.Windows.Forms;

namespace Sanderling.Screens
{
    public partial class SplashScreen : UserControl
    {
        public SplashScreen()
        {
            InitializeComponent();
        }
    }
}

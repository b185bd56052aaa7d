/*
 * An icon button with a 4-pixel accent strip along its bottom. TurnOn paints the strip in
 * AccentColor and TurnOff makes it transparent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sanderling.UControls
{
    public partial class MenuButton : UserControl
    {
        public Color AccentColor { get; set; }

        public Image Icon
        {
            get { return IconBox.Image; }
            set { IconBox.Image = value; }
        }

        public MenuButton()
        {
            InitializeComponent();
        }

        public void TurnOn()
        {
            // AccentColor is read at call time, so changing it later shows only after the next
            // TurnOn.
            panelAccent.BackColor = AccentColor;
        }

        public void TurnOff()
        {
            panelAccent.BackColor = Color.Transparent;
        }
    }
}

/*
 * White panel as wide as screenCount+1 form widths, whose Left starts at its own width; for
 * example, 500 and 2 give 1500.
 */
namespace Sanderling.UControls
{
    using System.Windows.Forms;

    class ScreenSlider:Panel
    {
        public ScreenSlider(int formWidth, int screenCount, int sliderHeight, int sliderTop)
        {
            this.Width = formWidth * (screenCount + 1);
            this.Height = sliderHeight;
            this.Left = this.Width;
            this.Top = sliderTop;
            this.BackColor = System.Drawing.Color.White;
        }    
    }
}

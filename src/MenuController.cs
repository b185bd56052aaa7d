/*
 * Drives a sliding screen menu. Each MenuButton maps to a horizontal offset of one ScreenSlider
 * placed on the parent. Clicking a button's icon, or calling AdvanceToScreen with its tag, turns
 * that button on, turns the others off and animates the slider's Left to the button's offset over
 * 500 ms.
 */
using Sanderling.UControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sanderling {
    public class MenuController {
        private ScreenSlider screenSlider;
        private Dictionary<MenuButton, int> sliderPositionMapping = new Dictionary<MenuButton, int>();

        public MenuController(Control parent, MenuButton[] menuButtons, int sliderHeight = 390, int sliderTop = 59) {
            for(int c = 0; c < menuButtons.Length; c++) {
                // Offsets step by the parent's width. With a width of 800, the first button maps
                // to -800 and the second to -1600.
                sliderPositionMapping.Add(menuButtons[c], parent.Width * (c + 1) * -1);
            }

            screenSlider = new ScreenSlider(parent.Width, sliderPositionMapping.Count, sliderHeight, sliderTop);
            parent.Controls.Add(screenSlider);

            foreach(var key in sliderPositionMapping.Keys) {
                key.IconBox.Click += allMenuButtons_Click;                    
            }
        }

        public void LoadScreens(Control[] userScreens) {
            if(userScreens != null) screenSlider.Controls.AddRange(userScreens);
        }

        public void AdvanceToScreen(string tag, EventHandler<Transitions.Transition.Args> callback = null) {
            // First throws if no button's Tag equals tag. A disabled button leaves the menu
            // unchanged.
            var match = sliderPositionMapping.First(b => (string)b.Key.Tag == tag);
            var newButton = match.Key;
            if(newButton.Enabled) {
                foreach(var button in sliderPositionMapping.Keys) {
                    button.TurnOff();
                }
                newButton.TurnOn();
                screenSlider.Transition("Left", sliderPositionMapping[newButton], 500, callback: callback);
            }
        }

        /// <summary>
        /// The click arrives from a button's PictureBox icon, whose Parent is the MenuButton
        /// itself.
        /// </summary>
        private void allMenuButtons_Click(object sender, EventArgs e) {
            var iconBox = sender as PictureBox;
            var newButton = (MenuButton)iconBox.Parent;
            AdvanceToScreen((string)(newButton.Tag), null);
        }
    }
}

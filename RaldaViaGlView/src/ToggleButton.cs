/*
 * Shows a CheckBox as a push button with centred text, so its checked state appears pressed.
 */
namespace RaldaVia.GlView
{
    public class ToggleButton : System.Windows.Forms.CheckBox
    {
        public ToggleButton()
        {
            this.Appearance = System.Windows.Forms.Appearance.Button;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}

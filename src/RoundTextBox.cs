/*
 * Drops the native border and reclips the box to a rounded rectangle, corner diameter 10, each
 * time its size changes.
 */
namespace Recorder
{
    using System;
    using System.Windows.Forms;

    // A text box with rounded corners.
    public class RoundTextBox : TextBox
    {
        public RoundTextBox()
        {
            this.BorderStyle = BorderStyle.None;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Region = RoundForm.RoundRegion(this.Width, this.Height, 10);
        }
    }
}

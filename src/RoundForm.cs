namespace Recorder
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // A borderless window with rounded corners, dragged by its background.
    public class RoundForm : Form
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        public RoundForm(int width, int height)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ClientSize = new Size(width, height);
            this.Region = RoundRegion(width, height, 20);
        }

        // Drag the window: let windows take the click as one on the title bar.
        public void RoundForm_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 161, 2, 0); // WM_NCLBUTTONDOWN, HTCAPTION
        }

        // A rectangle of this size whose corners are cut round.
        public static Region RoundRegion(int width, int height, int diameter)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, diameter, diameter, 180, 90);
            path.AddArc(width - diameter, 0, diameter, diameter, 270, 90);
            path.AddArc(width - diameter, height - diameter, diameter, diameter, 0, 90);
            path.AddArc(0, height - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return new Region(path);
        }
    }
}

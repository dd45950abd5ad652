/*
 * A rounded dialog built in code: the constructor fills a drop-down from the fixed minute list and
 * preselects the value Core already holds, and the OK handler writes the chosen entry back to that
 * same Core before closing.
 */
namespace Recorder
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    // Asks how many last minutes of the traffic log to send, and keeps the choice in core.time_range_of_recording.
    public class RangeTimeMessage : RoundForm
    {
        /// <summary>
        /// Positions here match the combo's items one to one, which lets btn_ok_Click map the
        /// selected index back to minutes.
        /// </summary>
        private static readonly int[] ranges = { 5, 10, 15, 30, 60 };

        private Core core;
        private Label lbl_msg;
        private ComboBox cmb_range;
        private Button btn_ok;

        // The dialog always asks for a choice; the flag is its caller's and is not used.
        public RangeTimeMessage(string text, bool flag, Core _core)
            : base(240, 150)
        {
            core = _core;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.RightToLeft = RightToLeft.Yes;

            lbl_msg = new Label { Name = "lbl_msg", Text = text, Font = Design.GetRubikFont(11.25F), Location = new Point(20, 15), Size = new Size(200, 25) };
            cmb_range = new ComboBox { Name = "cmb_range", DropDownStyle = ComboBoxStyle.DropDownList, Font = Design.GetRubikLightFont(10F), Location = new Point(50, 50), Size = new Size(140, 25) };
            cmb_range.Items.AddRange(ranges.Select(minutes => (object)(minutes + " דקות אחרונות")).ToArray());
            // A current value not in the list, such as 20, gives IndexOf -1, so Max falls back to
            // the first entry, 5.
            cmb_range.SelectedIndex = Math.Max(0, Array.IndexOf(ranges, core.time_range_of_recording));
            btn_ok = new Button { Name = "btn_ok", Text = "אישור", Font = Design.GetRubikFont(11.25F), ForeColor = Color.White, BackgroundImage = Properties.Resources.btn, FlatStyle = FlatStyle.Flat, Location = new Point(70, 95), Size = new Size(100, 36) };
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.Controls.AddRange(new Control[] { lbl_msg, cmb_range, btn_ok });
            this.AcceptButton = btn_ok;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The index is always valid, since the list can't be typed into and starts with an
            // item selected; setting DialogResult closes a modal form.
            core.time_range_of_recording = ranges[cmb_range.SelectedIndex];
            this.DialogResult = DialogResult.OK;
        }
    }
}

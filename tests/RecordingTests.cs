namespace Recorder.Tests
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class RecordingTests
    {
        [Fact]
        public void Stop_cuts_exactly_the_lines_the_log_gained_while_recording()
        {
            // Two lines exist before recording starts; the recording must leave both out.
            string log = Ui.Log(Ui.Line(60, "before.example"), Ui.Line(50, "before.example"));
            using (var form = Ui.Open())
            {
                Ui.Click(form, "btn_start_Click");
                Ui.Click(form, "b_start_Click");
                Assert.True(Ui.Shows(form, "panel2"));

                // Appended only after start, so these are exactly the lines the recording should
                // hold.
                File.AppendAllLines(log, new[] { Ui.Line(1, "one.example"), Ui.Line(0, "two.example") });
                // 1.5 seconds of ticks is enough for the timer label to reach one second.
                Ui.Pump(1500);
                Assert.Equal("00:01", Ui.Get<Label>(form, "lbl_timer").Text);

                Ui.Click(form, "btn_stop_Click");
                Assert.True(Ui.Shows(form, "panel4"));
                // Skip(2) drops the two lines written before start.
                Assert.Equal(File.ReadAllLines(log).Skip(2), Ui.Recording(form));
            }
        }

        [Fact]
        public void Five_minutes_stop_by_themselves_and_open_the_send_screen()
        {
            string log = Ui.Log(Ui.Line(400, "before.example"), Ui.Line(350, "before.example"));
            using (var form = Ui.Open())
            {
                Ui.Click(form, "btn_start_Click");
                Ui.Click(form, "b_start_Click");
                File.AppendAllLines(log, new[] { Ui.Line(0, "new.example") });
                // Moving the start back five minutes lets the next tick find the limit reached
                // without a real wait.
                Ui.Set(form, "startTime", System.DateTime.Now.AddMinutes(-5));
                Ui.Pump(1500);

                Assert.True(Ui.Shows(form, "panel4"));
                Assert.Equal(new[] { "new.example" }, Ui.Recording(form).Select(Site));
            }
        }

        [Fact]
        public void Recent_history_takes_the_minutes_chosen_in_the_dialog()
        {
            Ui.Log(Ui.Line(30 * 60, "old.example"), Ui.Line(12 * 60, "twelve.example"), Ui.Line(60, "last.example"));
            using (var form = Ui.Open())
            {
                Ui.Click(form, "btn_start_Click");
                Ui.Answering(() => Ui.Click(form, "b_choose_Click"), dialog =>
                {
                    ((ComboBox)dialog.Controls["cmb_range"]).SelectedItem = "15 דקות אחרונות";
                    ((Button)dialog.Controls["btn_ok"]).PerformClick();
                });
                Assert.True(Ui.Shows(form, "panel4"));
                Assert.Equal(new[] { "twelve.example", "last.example" }, Ui.Recording(form).Select(Site));
            }
        }

        [Fact]
        public void GetLogs_skips_the_counted_lines_and_keeps_those_from_the_time_given()
        {
            // The skip count includes the line with no time, and a time filter always drops that
            // line.
            string log = Ui.Log(Ui.Line(300, "a"), "no time here", Ui.Line(200, "b"), Ui.Line(100, "c"));
            using (var form = Ui.Open())
            {
                var core = Ui.Get<Core>(form, "core");
                // The cut-off is 250 seconds ago, in the log's own form: seconds since 1970 with
                // three decimals.
                double from = double.Parse(Ui.Line(250, "x").Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);

                core.GetLogs(0, 0);
                Assert.Equal(File.ReadAllLines(log), Ui.Recording(form));
                core.GetLogs(2, 0);
                Assert.Equal(new[] { "b", "c" }, Ui.Recording(form).Select(Site));
                core.GetLogs(0, from);
                Assert.Equal(new[] { "b", "c" }, Ui.Recording(form).Select(Site));
                core.GetLogs(3, from);
                Assert.Equal(new[] { "c" }, Ui.Recording(form).Select(Site));

                // A missing log must give an empty recording rather than an exception.
                Core.log_path = log + ".missing";
                core.GetLogs(0, 0);
                Assert.Empty(Ui.Recording(form));
            }
        }

        [Fact]
        public void A_log_past_10_MB_is_emptied_and_recording_starts_on_it()
        {
            // 10485761 bytes is one more than 10 MB (10 * 1024 * 1024 = 10485760).
            string log = Ui.Log(new string('x', 10485761));
            using (var form = Ui.Open())
            {
                Ui.Click(form, "btn_start_Click");
                Ui.Click(form, "b_start_Click");
                Assert.Equal(0, new FileInfo(log).Length);
                Assert.True(Ui.Shows(form, "panel2"));
                Ui.Click(form, "btn_stop_Click");
            }
        }

        static string Site(string line)
        {
            // RemoveEmptyEntries is needed because the time is followed by a run of spaces; index
            // 6 is then the URL.
            return line.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)[6].Replace("http://", "").TrimEnd('/');
        }
    }
}

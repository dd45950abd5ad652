namespace Recorder.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class WindowTests
    {
        [Fact]
        public void Opens_on_the_explanation_and_switches_to_the_choice_and_back()
        {
            using (var form = Ui.Open())
            {
                Assert.True(Ui.Shows(form, "panel1"));
                Assert.False(Ui.Shows(form, "panel2") || Ui.Shows(form, "panel4") || Ui.Shows(form, "panel5"));
                // The window title is checked as it stands.
                Assert.Equal("nordevel.exe", form.Text);

                Ui.Click(form, "btn_start_Click");
                Assert.True(Ui.Shows(form, "panel5"));
                Assert.False(Ui.Shows(form, "panel1"));

                // pictureBox1 serves as the way back from the choice to the explanation.
                Ui.Click(form, "pictureBox1_Click");
                Assert.True(Ui.Shows(form, "panel1"));
                Assert.False(Ui.Shows(form, "panel5"));
            }
        }

        [Fact]
        public void The_user_name_is_asked_for_only_without_a_user_id()
        {
            Ui.Log(Ui.Line(60, "a.example"));
            // Both windows share the static log path, so both read the same line.
            using (var asks = Ui.Open(""))
            using (var knows = Ui.Open("4711"))
            {
                Ui.ToSendScreen(asks);
                Ui.ToSendScreen(knows);
                // Only without a user id does the send screen ask for a name.
                Assert.True(Ui.Get<Control>(asks, "txt_user_name").Visible);
                Assert.False(Ui.Get<Control>(knows, "txt_user_name").Visible);
            }
        }
    }
}

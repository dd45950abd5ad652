namespace Recorder.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Xunit;

    public class SendTests
    {
        // A support server on this machine that takes one report, answering with status.
        static Task<Dictionary<string, string>> Server(NewForm form, int status = 200)
        {
            // Port 0 lets the system pick a free port, released again so HttpListener can take it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/report/";
            free.Stop();
            // Points Core at this server instead of its configured one.
            Ui.Set(Ui.Get<Core>(form, "core"), "server_url", url);
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Serves one request on a worker thread, so the form's thread stays free to send and
            // show its message.
            return Task.Run(() =>
            {
                var context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = status;
                context.Response.Close();
                listener.Close();
                // Read as form encoding: pairs split on & and =, plus signs turned into spaces
                // before unescaping.
                return body.Split('&').Select(pair => pair.Split('=')).ToDictionary(
                    pair => pair[0], pair => Uri.UnescapeDataString(pair[1].Replace('+', ' ')));
            });
        }

        static void Fill(NewForm form, string name, string mail, string phone, string comment)
        {
            Ui.Get<TextBox>(form, "txt_user_name").Text = name;
            Ui.Get<TextBox>(form, "txt_user_mail").Text = mail;
            Ui.Get<TextBox>(form, "txt_phone").Text = phone;
            Ui.Get<TextBox>(form, "txt_comment").Text = comment;
        }

        [Fact]
        public void Send_posts_the_recording_with_the_details_and_returns_to_the_explanation()
        {
            string log = Ui.Log(Ui.Line(3, "a.example"), Ui.Line(2, "b.example"));
            using (var form = Ui.Open())
            {
                Ui.Click(form, "btn_start_Click");
                Ui.Click(form, "b_start_Click");
                File.AppendAllLines(log, new[] { Ui.Line(1, "new.example") });
                Ui.Click(form, "btn_stop_Click");
                var report = Server(form);
                // Non-Latin text and a dash check that the values arrive unchanged after encoding.
                Fill(form, "דנה", "dana@example.com", "050-1234567", "האתר לא נפתח");

                var messages = Ui.Answering(() => Ui.Click(form, "send_panel_Click"));

                Assert.Equal("ההקלטה נשלחה בהצלחה לצוות התמיכה", messages.Single());
                Assert.Equal("דנה", report.Result["user_id"]);
                Assert.Equal("dana@example.com", report.Result["mail"]);
                Assert.Equal("050-1234567", report.Result["phone"]);
                Assert.Equal("האתר לא נפתח", report.Result["comment"]);
                // Only the line appended after start is sent; Trim allows for surrounding line
                // breaks.
                Assert.Equal(File.ReadAllLines(log).Last(), report.Result["log"].Trim());
                Assert.True(Ui.Shows(form, "panel1"));
                Assert.False(Ui.Shows(form, "panel4") || Ui.Get<Label>(form, "lbl_wait").Visible);
            }
        }

        [Fact]
        public void Send_the_full_log_posts_every_line_with_the_configured_user_id()
        {
            string log = Ui.Log(Ui.Line(9000, "a.example"), Ui.Line(2, "b.example"));
            // With a user id configured, the name is not needed and the id is sent as user_id.
            using (var form = Ui.Open("4711"))
            {
                var report = Server(form);
                // The mail box holds text the form treats as blank, as the empty mail in the
                // report shows.
                Fill(form, "", "דוא\"ל", "טלפון", "תיאור");

                var messages = Ui.Answering(() => Ui.Click(form, "sendall_panel_Click"));

                Assert.Single(messages);
                Assert.Equal("4711", report.Result["user_id"]);
                Assert.Equal("", report.Result["mail"]);
                // Every log line in order, including the one 9000 seconds old that a recent range
                // would leave out.
                Assert.Equal(File.ReadAllLines(log), report.Result["log"].Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            }
        }

        [Fact]
        public void Record_again_returns_to_the_choice()
        {
            Ui.Log(Ui.Line(60, "a.example"));
            using (var form = Ui.Open())
            {
                Ui.ToSendScreen(form);
                Ui.Click(form, "arrow_btn_Click");
                Assert.True(Ui.Shows(form, "panel5"));
                Assert.False(Ui.Shows(form, "panel4"));
            }
        }

        [Fact]
        public void A_failed_send_is_told_and_the_user_is_not_kept_waiting()
        {
            Ui.Log(Ui.Line(60, "a.example"));
            using (var form = Ui.Open("4711"))
            {
                // The server answers the single report with status 500.
                var report = Server(form, 500);
                Fill(form, "", "", "", "תיאור");
                var messages = Ui.Answering(() => Ui.Click(form, "sendall_panel_Click"));
                Assert.Equal("שליחת ההקלטה נכשלה, נא לנסות שוב מאוחר יותר", messages.Single());
                // The wait label must be hidden again after a failure.
                Assert.False(Ui.Get<Label>(form, "lbl_wait").Visible);
            }
        }

        /// <summary>
        /// Each row has one detail wrong and expects its own message; the send screen stays open
        /// and nothing reaches a server.
        /// </summary>
        [Theory]
        [InlineData("", "דנה", "", "", "", "נא לכתוב תיאור של התקלה")]
        [InlineData("", "דנה", "dana@example", "", "תיאור", "כתובת הדוא\"ל אינה תקינה")]
        [InlineData("", "דנה", "", "12ab", "תיאור", "מספר הטלפון אינו תקין")]
        [InlineData("", "", "", "", "תיאור", "נא להזין שם משתמש")]
        [InlineData("4711", "", "", "", "", "נא לכתוב תיאור של התקלה")]
        public void Details_at_fault_are_told_and_nothing_is_sent(string userId, string name, string mail, string phone, string comment, string told)
        {
            Ui.Log(Ui.Line(60, "a.example"));
            using (var form = Ui.Open(userId))
            {
                Ui.ToSendScreen(form);
                Fill(form, name, mail, phone, comment);

                var messages = Ui.Answering(() => Ui.Click(form, "send_panel_Click"));

                Assert.Equal(told, messages.Single());
                Assert.True(Ui.Shows(form, "panel4"));
            }
        }

        [Fact]
        public void Nothing_recorded_is_told_and_returns_to_the_choice()
        {
            // An empty log gives an empty recording.
            Ui.Log();
            using (var form = Ui.Open("4711"))
            {
                Ui.ToSendScreen(form);
                Ui.Get<TextBox>(form, "txt_comment").Text = "תיאור";

                var messages = Ui.Answering(() => Ui.Click(form, "send_panel_Click"));

                Assert.Equal("לא הוקלטה תעבורה, נא להקליט מחדש", messages.Single());
                Assert.True(Ui.Shows(form, "panel5"));
                Assert.False(Ui.Shows(form, "panel4"));
            }
        }
    }
}

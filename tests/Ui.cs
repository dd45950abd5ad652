[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Recorder.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    // Drives the window as Program builds it, through its own handlers.
    static class Ui
    {
        /// <summary>
        /// Public is included so the same lookup finds handlers and fields whatever their access.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        // The window on a new Core, shown; userId configures the user's id at the filtering company.
        public static NewForm Open(string userId = "")
        {
            var core = new Core();
            Set(core, "user_id", userId);
            var form = new NewForm(core);
            form.Show();
            // Lets the window finish showing before a test clicks anything.
            Application.DoEvents();
            return form;
        }

        // A traffic log of these lines, for Core to read.
        public static string Log(params string[] lines)
        {
            // log_path is static, so this replaces it for every Core; the tests therefore never
            // run in parallel.
            Core.log_path = Path.GetTempFileName();
            File.WriteAllLines(Core.log_path, lines);
            return Core.log_path;
        }

        // A log line of this many seconds ago.
        public static string Line(double secondsAgo, string site)
        {
            // Seconds since 1970 in UTC; 60 seconds ago gives the current Unix time minus 60.
            double time = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - secondsAgo;
            return time.ToString("F3", System.Globalization.CultureInfo.InvariantCulture) + "     75 127.0.0.1 TCP_MISS/200 1234 GET http://" + site + "/ - HIER_DIRECT/" + site + " text/html";
        }

        public static void Click(NewForm form, string handler)
        {
            // The handler is invoked directly with the form as sender, without going through its
            // control.
            typeof(NewForm).GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        // From the explanation to the send screen, through recent history as the dialog offers it.
        public static void ToSendScreen(NewForm form)
        {
            Click(form, "btn_start_Click");
            Answering(() => Click(form, "b_choose_Click"), dialog => ((Button)dialog.Controls["btn_ok"]).PerformClick());
        }

        // Lets the window's timer run for so many milliseconds.
        public static void Pump(int milliseconds)
        {
            // Sleeps in 100 ms steps, handling messages between them so timer ticks run; 1500
            // gives 15 steps, other values round up.
            for (int waited = 0; waited < milliseconds; waited += 100)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, Private).SetValue(owner, value);
        }

        public static bool Shows(NewForm form, string panel)
        {
            return Get<Control>(form, panel).Visible;
        }

        public static string[] Recording(NewForm form)
        {
            return File.ReadAllLines(Get<string>(Get<Core>(form, "core"), "record_path"));
        }

        // Runs act, answering each modal window it opens as a user would: choose
        // answers a RangeTimeMessage, a message box is clicked OK. Returns the messages.
        public static List<string> Answering(Action act, Action<Form> choose = null)
        {
            var messages = new List<string>();
            // A Windows Forms timer still ticks while act sits in a modal loop on this thread,
            // which is how boxes get answered.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, since clicking a box closes it and changes
                // the collection.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (box is RangeTimeMessage)
                    {
                        // choose must be given whenever act can open the range dialog.
                        choose(box);
                        continue;
                    }
                    // Every message box must have a msgbox_text field for this to read.
                    messages.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    // The first button is taken as OK.
                    box.Controls.OfType<Button>().First().PerformClick();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing stops the timer so it cannot answer windows of a later test.
                timer.Dispose();
            }
            return messages;
        }
    }
}

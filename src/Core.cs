namespace Recorder
{
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    // The traffic log of the content filter, the recording cut from it and its sending.
    public class Core
    {
        // The filter's traffic log: a request a line, beginning with its time in Unix seconds.
        public static string log_path = ConfigurationManager.AppSettings["log_path"];

        // Minutes that "recent history" reaches back.
        public int time_range_of_recording = 10;

        // The user's id at the filtering company, when configured.
        private string user_id = ConfigurationManager.AppSettings["user_id"];

        // The support server that receives the recordings.
        private string server_url = ConfigurationManager.AppSettings["server_url"];

        // The recording that SendLog sends.
        private string record_path = Path.Combine(Path.GetTempPath(), "nordevel_recording.log");

        // The details the user typed, kept by validationProperties.
        private string user_name, user_mail, user_phone;

        public static void EmptyLogs()
        {
            File.WriteAllText(log_path, "");
        }

        // Write the recording: the log's lines after the first skip, and from the given unix time when above 0.
        public void GetLogs(int skip, double from)
        {
            var lines = File.Exists(log_path) ? File.ReadLines(log_path).Skip(skip) : new string[0];
            if (from > 0)
            {
                lines = lines.Where(line => LineTime(line) >= from);
            }
            File.WriteAllLines(record_path, lines.ToList());
        }

        // The time a log line begins with, or NaN when it has none.
        private static double LineTime(string line)
        {
            double time;
            string first = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            return double.TryParse(first, NumberStyles.Float, CultureInfo.InvariantCulture, out time) ? time : double.NaN;
        }

        public bool HasUserIdFound()
        {
            return !string.IsNullOrWhiteSpace(user_id);
        }

        // Check the details the user typed; mail and phone may be left empty.
        public bool validationProperties(string name, string mail, string phone, string comment, out string error)
        {
            error = "";
            if (!HasUserIdFound() && string.IsNullOrWhiteSpace(name))
                error = "נא להזין שם משתמש";
            else if (mail != "" && !Regex.IsMatch(mail, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                error = "כתובת הדוא\"ל אינה תקינה";
            else if (phone != "" && !Regex.IsMatch(phone, @"^\+?\d[\d\- ]{6,14}$"))
                error = "מספר הטלפון אינו תקין";
            else if (string.IsNullOrWhiteSpace(comment))
                error = "נא לכתוב תיאור של התקלה";
            if (error != "")
            {
                messageBox(error, false);
                return false;
            }
            user_name = name;
            user_mail = mail;
            user_phone = phone;
            return true;
        }

        // Check the details, and that something was recorded.
        public bool validationBeforeSend(string name, string mail, string phone, string comment, out string error)
        {
            if (!validationProperties(name, mail, phone, comment, out error))
            {
                return false;
            }
            if (!File.Exists(record_path) || !File.ReadLines(record_path).Any())
            {
                error = "nolog";
                messageBox("לא הוקלטה תעבורה, נא להקליט מחדש", false);
                return false;
            }
            return true;
        }

        // Post the recording with the user's details to the support server.
        public void SendLog(string comment)
        {
            var values = new NameValueCollection();
            values["user_id"] = HasUserIdFound() ? user_id : user_name;
            values["mail"] = user_mail;
            values["phone"] = user_phone;
            values["comment"] = comment;
            values["log"] = File.ReadAllText(record_path);
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.UploadValues(server_url, values);
                }
                messageBox("ההקלטה נשלחה בהצלחה לצוות התמיכה", true);
            }
            catch (WebException)
            {
                messageBox("שליחת ההקלטה נכשלה, נא לנסות שוב מאוחר יותר", false);
            }
        }

        // Tell the user something; success is false for a failure.
        public void messageBox(string text, bool success)
        {
            MessageBox.Show(text, "הקלטת תעבורה", MessageBoxButtons.OK,
                success ? MessageBoxIcon.Information : MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }
    }
}

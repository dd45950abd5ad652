namespace Recorder
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Timers;
    using System.Diagnostics;
    using System.Threading;
    using System.Drawing; 
    using Timer = System.Timers.Timer;
   

    /// <summary>
    /// Full-window form that steps the user through panels: panel1 is the intro, panel5 picks the
    /// mode, panel2 shows the running timer, and panel4 collects details and sends. Only one of
    /// these is meant to be visible at a time.
    /// </summary>
    public class NewForm : RoundForm
    {
        // Time of recording.
        private DateTime startTime;

        // A timer for count time in recording.
        private Timer t;

        // Counter for this recording lines.
        private int linesCount = 0;

        private bool debug;

        // Instance from core.
        private Core core;

        private bool full_log = false;



        // Props when user dont touch it to send - this will use as deafult content.
        private string default_user_name_txt = "שם משתמש";
        private string default_mail_txt = "דוא\"ל";
        private string default_phone_txt = "טלפון";

        
        
        /// <summary>
        /// The size passed to the base matches ClientSize set in InitializeComponent.
        /// </summary>
        public NewForm(Core _core, bool _debug = false)
            :base(339,496)
        {
            this.InitializeComponent();
            debug = _debug;
            core = _core;
            design_form();

        }
        public void design_form()
        {
            panel1.Visible = true;
            panel2.Visible = panel5.Visible = false;
            lbl_explain.Text = "כלי זה יעזור במקרה שאתר או תוכנה שפתחתם, אינם פועלים כראוי,\u00A0או, לחלופין, נתקלתם בתוכן או תמונות לא ראויים."
                 + "\r\nבעזרת הקלטת גלישה על פי ההוראות המופיעות בהמשך, יתאפשר לעובדי Contoso לטפל בפנייתכם." +
                "\r\n\r\nלתשומת לבכם: ההקלטה מנטרת את תעבורת האינטרנט בלבד ולכן, אינה מקליטה את מה שנראה על המסך, וכן, אינה מקליטה דיבור, קול או את צלילי המחשב." +
                "\r\n\r\nהוראות להפעלת כלי ההקלטה:\r\n1.לחץ על :התחל הקלטה\r\n2.פתח מחדש את אתר האינטרנט שלא פועל כראוי\r\n3.לחץ על: סיום הקלטה וכתוב תאור קצר " +
                "\r\n4.\u00A0לחץ על :שליחה " + "\r\n";
            // Placeholder handling: focus clears the grey default text, and leaving the box blank
            // restores it.
            txt_user_name.GotFocus+= new EventHandler((s,e) => {RemoveText(s, e,default_user_name_txt); });
            txt_user_name.LostFocus += new EventHandler((s, e) => { AddText(s, e,default_user_name_txt); });

            txt_user_mail.GotFocus += new EventHandler((s, e) => { RemoveText(s, e,default_mail_txt); });
            txt_user_mail.LostFocus += new EventHandler((s, e) => { AddText(s, e,default_mail_txt); });
            
            txt_phone.GotFocus += new EventHandler((s, e) => { RemoveText(s, e,default_phone_txt); });
            txt_phone.LostFocus += new EventHandler((s, e) => { AddText(s, e,default_phone_txt); });
            // Moves focus to the header so that no text box gets focus first. Its GotFocus handler
            // would otherwise clear the placeholder at once.
            lbl_header.Select();
            txt_user_name.Hide();
            // The user name box is shown only when core reports that no user id was found.
            if (!core.HasUserIdFound())
            {
                txt_user_name.Show();
            }
            initFont();
            ToolTip tp = new ToolTip();
            tp.SetToolTip(this.arrow_btn, "התחל הקלטה מחדש");
        }

        //remove default text from control.
        public void RemoveText(Object sender, EventArgs e,string default_text)
        {
            var control = sender as Control;
            // Clears only an exact placeholder, so text the user typed is kept.
            if (control.Text == default_text)
            {
                control.Text = "";
                control.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Add default text to control if it is empty.
        /// </summary>
        public void AddText(Object sender, EventArgs e, string default_text)
        {
            var control = sender as Control;
            // A box holding only whitespace counts as empty and gets the placeholder back.
            if (string.IsNullOrWhiteSpace(control.Text))
            {
                control.Text = default_text;
                control.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Applies fonts three levels deep: form children, children of panels, and children of
        /// nested panels. Deeper controls keep their font.
        /// </summary>
        public void initFont()
        {
            foreach (Control control in this.Controls)
            {
                // An exact type match, so a class derived from Panel is treated as a plain control
                // here.
                if (control.GetType() == typeof(Panel))
                {
                    foreach (Control child in control.Controls)
                    {
                        if (child.GetType() == typeof(Panel))
                        {
                            foreach (Control grandchild in child.Controls)
                            {
                                grandchild.Font = Design.GetRubikFont(grandchild.Font.Size);
                            }
                        }
                        else
                        {
                            // Inside a panel, these two names get the regular font and every other
                            // child gets the light one.
                            if (child.Name == "lbl_msg" || child.Name == "btn_ok")
                            {
                                child.Font = Design.GetRubikFont(child.Font.Size);
                            }
                            else
                            {
                                child.Font = Design.GetRubikLightFont(child.Font.Size);
                            }
                        }
                    }
                }
                else
                {
                    control.Font = Design.GetRubikFont(control.Font.Size);
                }
                // Dragging by mouse is wired only on the form's direct children.
                control.MouseDown += new MouseEventHandler(this.RoundForm_MouseDown);
            }
            // txt_comment sits inside panel4 and got the light font in the loop. This sets it back
            // to regular.
            txt_comment.Font = Design.GetRubikFont(txt_comment.Font.Size);
        }
        
       
        
        private void StartRecording(object sender, EventArgs e)
        {
            this.startTime = DateTime.Now;
            this.t = new Timer();
            this.t.Interval = 1000;
            this.t.Enabled = true;
            this.t.Start();
            // The handler passes on the sender and args of the click, not the timer's own. The
            // first tick comes 1000 ms after Start, so attaching the handler after Start loses no
            // tick.
            this.t.Elapsed += new ElapsedEventHandler(
                 (sender1, e1) => { OnTimerEvent(sender, e); });
            
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Polls for the log file for at most 5 seconds. The loop spins on the calling thread
            // without yielding, so the form handles no messages until the file appears or the time
            // runs out.
            while (sw.Elapsed.TotalSeconds < 5 && !File.Exists(Core.log_path)) { } // WAIT LIKE 5 sesocnd FOR ADD
            sw.Stop();
            if (!File.Exists(Core.log_path))
            {
                if (this.t != null) // end timer
                {
                    this.t.Stop();
                    this.t.Close();
                }
                this.core.messageBox("לא ניתן לבצע הקלטה כיון שקובץ היומן חסר", false);
                // Exit is requested while this handler is still running, so the return keeps the
                // code below from touching the log.
                Application.Exit();
                return;
            }
            FileInfo f=new FileInfo(Core.log_path);
            // 10485760 bytes is 10 * 1024 * 1024. The log is emptied before lines are counted, so
            // linesCount describes the emptied file.
            if (f.Length > 10485760L) // 10MB
            {
                Core.EmptyLogs(); // Start from scratch
            }
            // Number of lines already in the log at start. StopRecording hands this offset to
            // GetLogs, so only lines written after this point belong to the recording. An empty
            // log gives 0.
            this.linesCount = File.ReadLines(Core.log_path).Count();
            
            // recording are started, also on an empty log - the lines added after linesCount are recorded.
            lbl_timer.Text = "00:00";
            this.panel5.Visible = false;
            panel2.Visible = true;
            
        }

        /// <summary>
        /// Evnet for start clicked - mark form as started.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            // This only moves to the mode-choice panel. Recording itself starts from b_start or
            // b_full_start.
            this.panel1.Visible=false;
            this.panel5.Visible = true;
        }

        /// <summary>
        /// Runs on a System.Timers thread, not the UI thread, so any control access must go through
        /// Invoke.
        /// </summary>
        private void OnTimerEvent(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now.Subtract(this.startTime);
            
            
            if (ts.Seconds == 5 && !File.Exists(Core.log_path))
            {
                this.t.Stop();
                this.t.Close();
                this.core.messageBox("לא ניתן לבצע הקלטה כיון שקובץ היומן חסר", false);
                Application.Exit();
                return;
            }
            // Stops by itself once the minutes part of the elapsed time reaches 5, which is 05:00
            // after 300 one-second ticks. btn_stop_Click touches controls, so it is marshalled to
            // the UI thread.
            if (ts.Minutes == 5 || ts.Minutes == 6)
            {
                this.Invoke(new MethodInvoker(delegate () { btn_stop_Click(sender, e); }));
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // Builds "mm:ss" from the span's parts, e.g. 2 minutes 7 seconds gives
                    // "02:07".
                    this.lbl_timer.Text = ts.Minutes.ToString("D2") + ":" + ts.Seconds.ToString("D2");
                    this.lbl_timer.Refresh();
                }));
            }
            else
            {
                this.lbl_timer.Text = ts.Minutes.ToString("D2") + ":" + ts.Seconds.ToString("D2");
                this.lbl_timer.Refresh();
            }
        }

        // Event for user click on Stop - else its stopped automaticlly after 5 Minutes.
        private void StopRecording() // LET'S GET THE FILE
        {
            
            // t is null when no recording has been started on this form.
            if (this.t != null)
            {
                this.t.Stop();
                this.t.Close();
            }

            // Passes the line offset taken at start, then clears it so a later start counts
            // afresh.
            this.core.GetLogs(this.linesCount, 0);
            this.linesCount = 0;
        }

        // Event for user click on Stop - else its stopped automaticlly after 5 Minutes.
        private void btn_stop_Click(object sender, EventArgs e)
        {
            
            this.panel2.Visible= false;
            panel4.Visible=true;
            this.txt_comment.Select();

            // The form switches to the details panel before the logs are gathered.
            StopRecording();
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            // Close application.
            Application.Exit();
        }

        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            RoundForm.ReleaseCapture();
            RoundForm.SendMessage(this.Handle, 161, 2, 0);
        }

        
  
        
        
        private void arrow_btn_Click(object sender, EventArgs e)
        {
            // Returns from the details panel to the mode-choice panel.
            panel4.Visible = false;
            panel5.Visible = true;

        }
        private void btn_start_recording_Click(object sender, EventArgs e)
        {
            
           string error;
            // If a field still shows its placeholder, the user typed nothing, so an empty string
            // is passed on.
            string u_name = txt_user_name.Text == default_user_name_txt ? "" : txt_user_name.Text;
            string u_mail = txt_user_mail.Text == default_mail_txt ? "" : txt_user_mail.Text;
            string u_phone = txt_phone.Text == default_phone_txt ? "" : txt_phone.Text;

            // Recording starts only when validation passes. Otherwise the panels stay as they are.
            if (core.validationProperties(u_name, u_mail, u_phone, txt_comment.Text,out error))
            {
                this.startTime = DateTime.Now;
                this.t = new Timer();
                this.t.Interval = 1000;
                this.t.Enabled = true;
                this.t.Start();
                this.t.Elapsed += new ElapsedEventHandler(
                     (sender1, e1) => { OnTimerEvent(sender, e); });

                Stopwatch sw = new Stopwatch();
                sw.Start();
                while (sw.Elapsed.TotalSeconds < 5 && !File.Exists(Core.log_path)) { } // WAIT LIKE 5 sesocnd FOR ADD
                sw.Stop();
                if (!File.Exists(Core.log_path))
                {
                    if (this.t != null) // end timer
                    {
                        this.t.Stop();
                        this.t.Close();
                    }
                    this.core.messageBox("לא ניתן לבצע הקלטה כיון שקובץ היומן חסר"
                        , false);
                    
                    Application.Exit();
                    return;
                }
                FileInfo f = new FileInfo(Core.log_path);
                if (f.Length > 10485760L) // 10MB
                {
                    Core.EmptyLogs(); // Start from scratch
                }
                this.linesCount = File.ReadLines(Core.log_path).Count();

                // recording are started, also on an empty log - the lines added after linesCount are recorded.
                lbl_timer.Text = "00:00";
                // Unlike StartRecording, this path starts from the details panel, so panel4 is the
                // one hidden.
                this.panel4.Visible = false;
                panel2.Visible = true;
            }
        }
        
        /// <summary>
        /// This function try to send the recorded log to server.
        /// </summary>
        private void send_panel_Click(object sender, EventArgs e)
        {
            //stop recording 
            if (t != null) // end timer
            {
                t.Stop();
                t.Close();
            }
            //change mouse to default.
            send_panel.Cursor=this.sendall_panel.Cursor = Cursors.Default;
            //validation before starting send.
            string error;
            string u_name = txt_user_name.Text == default_user_name_txt ? "" : txt_user_name.Text;
            string u_mail = txt_user_mail.Text == default_mail_txt ? "" : txt_user_mail.Text;
            string u_phone = txt_phone.Text == default_phone_txt ? "" : txt_phone.Text;
            if (core.validationBeforeSend(u_name, u_mail, u_phone, txt_comment.Text,out error))
            {
                // Refresh paints the wait label at once, before SendLog runs on this same thread.
                ShowWaitMessage(true);
                core.SendLog(txt_comment.Text);

                panel4.Visible = false;
                panel1.Visible = true;

                send_panel.Cursor = this.sendall_panel.Cursor = Cursors.Hand;
            }
            // try to send empty file - to prevent.
            if (error == "nolog")
            {
                panel4.Visible = false;
                panel5.Visible = true;
                send_panel.Cursor = this.sendall_panel.Cursor = Cursors.Hand;
            }
            ShowWaitMessage(false);
            
        }

        /// <summary>
        /// "THIS FUNC IS TO SET STATUS OF MASSAGE FOR,THIS IS GOOD TO SHOW MASSAGE IF 
        /// DATA ARE LOADING!THIS LET SET THS STATUS
        /// </summary>
        private void ShowWaitMessage(bool status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    this.lbl_wait.Visible = status;
                    this.lbl_wait.Refresh();
                }));
            }
            else
            {
                this.lbl_wait.Visible = status;
                this.lbl_wait.Refresh();
            }
        }
        /// <summary>
        /// Try send all log with no time filter.
        /// </summary>
        private void sendall_panel_Click(object sender, EventArgs e)// THIS SEND WITHOT TIME! 
        {
            //stop recording 
            if (t != null) // end timer
            {
                t.Stop();
                t.Close();
            }

            //change mouse to default.
            send_panel.Cursor = this.sendall_panel.Cursor = Cursors.Default;
            // Sending the full log ignores the recording start. The offset and time filter are
            // both 0, so GetLogs rebuilds from the start of the log.
            this.linesCount = 0;
            // let make new file 
            this.core.GetLogs(0, 0); //let make full log !!!
            //validation before starting send.
            string error;
            string u_name = txt_user_name.Text == default_user_name_txt ? "" : txt_user_name.Text;
            string u_mail = txt_user_mail.Text == default_mail_txt ? "" : txt_user_mail.Text;
            string u_phone = txt_phone.Text == default_phone_txt ? "" : txt_phone.Text;
            if (core.validationBeforeSend(u_name, u_mail, u_phone, txt_comment.Text, out error))
            {
                ShowWaitMessage(true);
                core.SendLog(txt_comment.Text);

                panel4.Visible = false;
                panel1.Visible = true;

                send_panel.Cursor = this.sendall_panel.Cursor = Cursors.Hand;
            }
            // try to send empty file.
            if (error == "nolog")
            {
                panel4.Visible = false;
                panel5.Visible = true;
                send_panel.Cursor = this.sendall_panel.Cursor = Cursors.Hand;
            }
            ShowWaitMessage(false);
        }

        private void btn_minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        
        private void label8_Click(object sender, EventArgs e)
        {

        }

        
        private void b_full_start_Click(object sender, EventArgs e)
        {
            full_log = true;

            StartRecording (sender,e);
        }

        private void b_choose_Click(object sender, EventArgs e)
        {
            #region Design
            // ShowDialog blocks, so time_range_of_recording is read only after the dialog has
            // closed.
            RangeTimeMessage rg=new RangeTimeMessage("בחר טווח זמן:",false,core);
            rg.ShowDialog();
            #endregion
            panel5.Visible = false;
            panel4.Visible = true;
            // Cutoff as Unix seconds: the current UTC time minus time_range_of_recording minutes,
            // counted from 1970-01-01. For example, a cutoff of 1970-01-01 00:01:00 gives 60.
            DateTime dt = DateTime.UtcNow.AddMinutes(-core.time_range_of_recording);
            TimeSpan span = dt.Subtract(new DateTime(1970, 1, 1, 0, 0, 0));
            core.GetLogs(0, span.TotalSeconds);

        }

        private void b_start_Click(object sender, EventArgs e)
        {
            StartRecording(sender, e);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel5.Visible = false;
            panel1.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_start = new System.Windows.Forms.Panel();
            this.lbl_start = new System.Windows.Forms.Label();
            this.lbl_explain = new System.Windows.Forms.Label();
            this.lbl_header = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lbl_wait = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.send_panel = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.sendall_panel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.arrow_btn = new System.Windows.Forms.PictureBox();
            this.txt_user_name = new RoundTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_user_mail = new RoundTextBox();
            this.txt_phone = new RoundTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_comment = new RoundTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_stop = new System.Windows.Forms.Panel();
            this.lbl_stop = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_timer = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_minimize = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.b_choose = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.b_start = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel_start.SuspendLayout();
            this.panel4.SuspendLayout();
            this.send_panel.SuspendLayout();
            this.sendall_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrow_btn)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_stop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.b_choose.SuspendLayout();
            this.b_start.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_start);
            this.panel1.Controls.Add(this.lbl_explain);
            this.panel1.Controls.Add(this.lbl_header);
            this.panel1.Location = new System.Drawing.Point(2, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(338, 340);
            this.panel1.TabIndex = 6;
            // 
            // panel_start
            // 
            this.panel_start.BackgroundImage = global::Recorder.Properties.Resources.btn;
            this.panel_start.Controls.Add(this.lbl_start);
            this.panel_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_start.Location = new System.Drawing.Point(101, 277);
            this.panel_start.Name = "panel_start";
            this.panel_start.Size = new System.Drawing.Size(137, 48);
            this.panel_start.TabIndex = 23;
            this.panel_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // lbl_start
            // 
            this.lbl_start.AutoSize = true;
            this.lbl_start.BackColor = System.Drawing.Color.Transparent;
            this.lbl_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lbl_start.ForeColor = System.Drawing.Color.White;
            this.lbl_start.Location = new System.Drawing.Point(42, 14);
            this.lbl_start.Name = "lbl_start";
            this.lbl_start.Size = new System.Drawing.Size(42, 22);
            this.lbl_start.TabIndex = 0;
            this.lbl_start.Text = "המשך";
            this.lbl_start.UseCompatibleTextRendering = true;
            this.lbl_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // lbl_explain
            // 
            this.lbl_explain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_explain.Location = new System.Drawing.Point(11, 37);
            this.lbl_explain.Name = "lbl_explain";
            this.lbl_explain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_explain.Size = new System.Drawing.Size(313, 238);
            this.lbl_explain.TabIndex = 2;
            this.lbl_explain.Text = "פה צריך לבוא הסבר קצר מה צריך לעשות\\n ,פה צריך לבוא הסבר קצר מה צריך לעשות \\n,פה צריך לבוא הסבר קצר מה צריך לעשות ";
            this.lbl_explain.UseCompatibleTextRendering = true;
            // 
            // lbl_header
            // 
            this.lbl_header.AutoSize = true;
            this.lbl_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.lbl_header.Location = new System.Drawing.Point(65, -3);
            this.lbl_header.Name = "lbl_header";
            this.lbl_header.Size = new System.Drawing.Size(220, 44);
            this.lbl_header.TabIndex = 1;
            this.lbl_header.Text = "הקלטת תעבורה";
            this.lbl_header.UseCompatibleTextRendering = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.linkLabel1);
            this.panel4.Controls.Add(this.lbl_wait);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.send_panel);
            this.panel4.Controls.Add(this.sendall_panel);
            this.panel4.Controls.Add(this.arrow_btn);
            this.panel4.Controls.Add(this.txt_user_name);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txt_user_mail);
            this.panel4.Controls.Add(this.txt_phone);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.txt_comment);
            this.panel4.Location = new System.Drawing.Point(3, 144);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(333, 349);
            this.panel4.TabIndex = 4;
            this.panel4.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = System.Drawing.Color.Black;
            this.linkLabel1.Location = new System.Drawing.Point(199, 9);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(96, 17);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "התחל הקלטה מחדש";
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.Click += new System.EventHandler(this.arrow_btn_Click);
            // 
            // lbl_wait
            // 
            this.lbl_wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.55F);
            this.lbl_wait.Location = new System.Drawing.Point(23, 326);
            this.lbl_wait.Name = "lbl_wait";
            this.lbl_wait.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_wait.Size = new System.Drawing.Size(300, 17);
            this.lbl_wait.TabIndex = 22;
            this.lbl_wait.Text = "הקובץ בשליחה, נא להמתין..";
            this.lbl_wait.UseCompatibleTextRendering = true;
            this.lbl_wait.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.55F);
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(20, 242);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(300, 24);
            this.label5.TabIndex = 21;
            this.label5.Text = "לשליחת ההקלטה, לחץ על שליחה. הלחצן \"שליחת יומן מלא\" נועד רק  למקרים מיוחדים. עפ\"י הוראת נציג תמיכה בכירה.";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // send_panel
            // 
            this.send_panel.BackgroundImage = global::Recorder.Properties.Resources.rec81;
            this.send_panel.Controls.Add(this.label8);
            this.send_panel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.send_panel.Location = new System.Drawing.Point(167, 273);
            this.send_panel.Name = "send_panel";
            this.send_panel.Size = new System.Drawing.Size(129, 46);
            this.send_panel.TabIndex = 20;
            this.send_panel.Click += new System.EventHandler(this.send_panel_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(34, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 22);
            this.label8.TabIndex = 1;
            this.label8.Text = "שליחה";
            this.label8.UseCompatibleTextRendering = true;
            this.label8.Click += new System.EventHandler(this.send_panel_Click);
            // 
            // sendall_panel
            // 
            this.sendall_panel.BackgroundImage = global::Recorder.Properties.Resources.rec101;
            this.sendall_panel.Controls.Add(this.label6);
            this.sendall_panel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sendall_panel.Location = new System.Drawing.Point(36, 273);
            this.sendall_panel.Name = "sendall_panel";
            this.sendall_panel.Size = new System.Drawing.Size(129, 46);
            this.sendall_panel.TabIndex = 19;
            this.sendall_panel.Click += new System.EventHandler(this.sendall_panel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "שליחת יומן מלא";
            this.label6.UseCompatibleTextRendering = true;
            this.label6.Click += new System.EventHandler(this.sendall_panel_Click);
            // 
            // arrow_btn
            // 
            this.arrow_btn.BackgroundImage = global::Recorder.Properties.Resources.rarrow;
            this.arrow_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.arrow_btn.Location = new System.Drawing.Point(304, 7);
            this.arrow_btn.Name = "arrow_btn";
            this.arrow_btn.Size = new System.Drawing.Size(16, 16);
            this.arrow_btn.TabIndex = 8;
            this.arrow_btn.TabStop = false;
            this.arrow_btn.Click += new System.EventHandler(this.arrow_btn_Click);
            // 
            // txt_user_name
            // 
            this.txt_user_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.txt_user_name.ForeColor = System.Drawing.Color.Gray;
            this.txt_user_name.Location = new System.Drawing.Point(190, 25);
            this.txt_user_name.MinimumSize = new System.Drawing.Size(4, 25);
            this.txt_user_name.Name = "txt_user_name";
            this.txt_user_name.Size = new System.Drawing.Size(134, 21);
            this.txt_user_name.TabIndex = 14;
            this.txt_user_name.Text = "שם משתמש";
            this.txt_user_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(316, 35);
            this.label2.TabIndex = 13;
            this.label2.Text = "לקבלת מענה בכתובת מייל או טלפון מסוים, נא הזן אותם להלן (לא חובה)";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // txt_user_mail
            // 
            this.txt_user_mail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.txt_user_mail.ForeColor = System.Drawing.Color.Gray;
            this.txt_user_mail.Location = new System.Drawing.Point(10, 88);
            this.txt_user_mail.MinimumSize = new System.Drawing.Size(4, 25);
            this.txt_user_mail.Name = "txt_user_mail";
            this.txt_user_mail.Size = new System.Drawing.Size(133, 21);
            this.txt_user_mail.TabIndex = 12;
            this.txt_user_mail.Text = "דוא\"ל";
            this.txt_user_mail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_phone
            // 
            this.txt_phone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.txt_phone.ForeColor = System.Drawing.Color.Gray;
            this.txt_phone.Location = new System.Drawing.Point(190, 87);
            this.txt_phone.MinimumSize = new System.Drawing.Size(4, 25);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(134, 21);
            this.txt_phone.TabIndex = 11;
            this.txt_phone.Text = "טלפון";
            this.txt_phone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(7, 117);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(313, 35);
            this.label1.TabIndex = 10;
            this.label1.Text = "על מנת שפניתך תטופל ביעילות נא הקפד לתת \r\nתיאור מפורט של התקלה:";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // txt_comment
            // 
            this.txt_comment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.txt_comment.Location = new System.Drawing.Point(10, 149);
            this.txt_comment.Multiline = true;
            this.txt_comment.Name = "txt_comment";
            this.txt_comment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_comment.Size = new System.Drawing.Size(313, 86);
            this.txt_comment.TabIndex = 2;
            this.txt_comment.UseSystemPasswordChar = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel_stop);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.lbl_timer);
            this.panel2.Location = new System.Drawing.Point(3, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(332, 346);
            this.panel2.TabIndex = 6;
            this.panel2.Visible = false;
            // 
            // panel_stop
            // 
            this.panel_stop.BackgroundImage = global::Recorder.Properties.Resources.btn;
            this.panel_stop.Controls.Add(this.lbl_stop);
            this.panel_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_stop.Location = new System.Drawing.Point(107, 253);
            this.panel_stop.Name = "panel_stop";
            this.panel_stop.Size = new System.Drawing.Size(137, 48);
            this.panel_stop.TabIndex = 22;
            this.panel_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // lbl_stop
            // 
            this.lbl_stop.AutoSize = true;
            this.lbl_stop.BackColor = System.Drawing.Color.Transparent;
            this.lbl_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lbl_stop.ForeColor = System.Drawing.Color.White;
            this.lbl_stop.Location = new System.Drawing.Point(30, 16);
            this.lbl_stop.Name = "lbl_stop";
            this.lbl_stop.Size = new System.Drawing.Size(83, 22);
            this.lbl_stop.TabIndex = 0;
            this.lbl_stop.Text = "סיום הקלטה";
            this.lbl_stop.UseCompatibleTextRendering = true;
            this.lbl_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Recorder.Properties.Resources.rec_red;
            this.pictureBox2.Location = new System.Drawing.Point(107, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(158, 96);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // lbl_timer
            // 
            this.lbl_timer.AutoSize = true;
            this.lbl_timer.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.lbl_timer.Location = new System.Drawing.Point(118, 118);
            this.lbl_timer.Name = "lbl_timer";
            this.lbl_timer.Size = new System.Drawing.Size(102, 47);
            this.lbl_timer.TabIndex = 1;
            this.lbl_timer.Text = "00:00";
            this.lbl_timer.UseCompatibleTextRendering = true;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Recorder.Properties.Resources._85;
            this.panel3.Controls.Add(this.btn_minimize);
            this.panel3.Controls.Add(this.btn_close);
            this.panel3.Location = new System.Drawing.Point(1, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(339, 144);
            this.panel3.TabIndex = 7;
            this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDown);
            // 
            // btn_minimize
            // 
            this.btn_minimize.BackColor = System.Drawing.Color.FromArgb(69, 68, 69);
            this.btn_minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_minimize.FlatAppearance.BorderSize = 0;
            this.btn_minimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimize.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_minimize.Location = new System.Drawing.Point(270, 3);
            this.btn_minimize.Name = "btn_minimize";
            this.btn_minimize.Size = new System.Drawing.Size(30, 23);
            this.btn_minimize.TabIndex = 9;
            this.btn_minimize.Text = "__";
            this.btn_minimize.UseVisualStyleBackColor = false;
            this.btn_minimize.Click += new System.EventHandler(this.btn_minimize_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.FromArgb(69, 68, 69);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_close.Location = new System.Drawing.Point(297, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(36, 23);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "X";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // tooltip
            // 
            this.tooltip.ToolTipTitle = "חזור";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.b_choose);
            this.panel5.Controls.Add(this.b_start);
            this.panel5.Location = new System.Drawing.Point(0, 140);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(338, 349);
            this.panel5.TabIndex = 24;
            this.panel5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label4.Location = new System.Drawing.Point(79, 54);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(170, 22);
            this.label4.TabIndex = 27;
            this.label4.Text = "בחר את האפשרות הרצויה:";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Recorder.Properties.Resources.rarrow;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(307, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // b_choose
            // 
            this.b_choose.BackgroundImage = global::Recorder.Properties.Resources.btn;
            this.b_choose.Controls.Add(this.label7);
            this.b_choose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_choose.Location = new System.Drawing.Point(103, 99);
            this.b_choose.Name = "b_choose";
            this.b_choose.Size = new System.Drawing.Size(137, 48);
            this.b_choose.TabIndex = 25;
            this.b_choose.Click += new System.EventHandler(this.b_choose_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(12, 6);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(103, 39);
            this.label7.TabIndex = 0;
            this.label7.Text = "שלח הסטורית\r\nגלישה אחרונה  ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.UseCompatibleTextRendering = true;
            this.label7.Click += new System.EventHandler(this.b_choose_Click);
            // 
            // b_start
            // 
            this.b_start.BackgroundImage = global::Recorder.Properties.Resources.btn;
            this.b_start.Controls.Add(this.label3);
            this.b_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_start.Location = new System.Drawing.Point(103, 207);
            this.b_start.Name = "b_start";
            this.b_start.Size = new System.Drawing.Size(137, 48);
            this.b_start.TabIndex = 24;
            this.b_start.Click += new System.EventHandler(this.b_start_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(24, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 0;
            this.label3.Text = "התחל הקלטה";
            this.label3.UseCompatibleTextRendering = true;
            this.label3.Click += new System.EventHandler(this.b_start_Click);
            // 
            // NewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 496);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "NewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "nordevel.exe";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_start.ResumeLayout(false);
            this.panel_start.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.send_panel.ResumeLayout(false);
            this.send_panel.PerformLayout();
            this.sendall_panel.ResumeLayout(false);
            this.sendall_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrow_btn)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_stop.ResumeLayout(false);
            this.panel_stop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.b_choose.ResumeLayout(false);
            this.b_choose.PerformLayout();
            this.b_start.ResumeLayout(false);
            this.b_start.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_header;
        private System.Windows.Forms.Label lbl_explain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_timer;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel4;
        private RoundTextBox txt_comment;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private RoundTextBox txt_user_mail;
        private RoundTextBox txt_phone;
        private RoundTextBox txt_user_name;
        private System.Windows.Forms.PictureBox arrow_btn;
        private System.Windows.Forms.Button btn_minimize;
        private System.Windows.Forms.Panel sendall_panel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel send_panel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_wait;
        private System.Windows.Forms.Panel panel_stop;
        private System.Windows.Forms.Label lbl_stop;
        private System.Windows.Forms.Panel panel_start;
        private System.Windows.Forms.Label lbl_start;
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel b_choose;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel b_start;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
    }
}

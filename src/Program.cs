namespace Recorder
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        // The main entry point of the recorder.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NewForm(new Core()));
        }
    }
}

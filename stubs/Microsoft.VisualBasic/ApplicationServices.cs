// Replacement for part of Microsoft.VisualBasic.ApplicationServices: the application base that
// My.MyApplication derives from, with only the members that src/ uses.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public enum AuthenticationMode
    {
        Windows
    }

    public enum ShutdownMode
    {
        AfterMainFormCloses
    }

    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public class User
    {
    }

    public class WindowsFormsApplicationBase
    {
        public WindowsFormsApplicationBase(AuthenticationMode authenticationMode)
        {
        }

        public static bool UseCompatibleTextRendering
        {
            get { return false; }
        }

        public bool IsSingleInstance { get; set; }

        public bool EnableVisualStyles { get; set; }

        public bool SaveMySettingsOnExit { get; set; }

        public ShutdownMode ShutdownStyle { get; set; }

        public Form MainForm { get; set; }

        public ReadOnlyCollection<string> CommandLineArgs { get; private set; }

        public event ShutdownEventHandler Shutdown;

        protected virtual void OnCreateMainForm()
        {
        }

        public void Run(string[] commandLine)
        {
            CommandLineArgs = new ReadOnlyCollection<string>(commandLine);
            if (EnableVisualStyles)
                Application.EnableVisualStyles();
            OnCreateMainForm();
            Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}

using System;
using System.Windows.Forms;

namespace fentaNix.Tests
{
    /// <summary>
    /// The program's main window, shown as TMain shows it: dialogs send their messages to it and
    /// the commands open their pages in its browser.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        public MainWindow()
        {
            Properties.Settings.Default["LastVersionFileURL"] = "http://127.0.0.1:1/last_version.txt";
            Forms.Failure = null;
            TApp.MainForm = new TMainForm();
            TApp.MainForm.Show();
            Application.DoEvents();
        }

        /// <summary>Runs the test on a new database in the main window, shown as TMain shows it.</summary>
        public static void Run(Action test)
        {
            using (new TestDatabase().WithSchema())
            using (new MainWindow())
                test();
        }

        /// <summary>The page the browser shows last.</summary>
        public T Page<T>() where T : class
        {
            return TApp.MainForm.GetBrowser().GetActivePage() as T;
        }

        public void Dispose()
        {
            TApp.MainForm.Dispose();
            TApp.MainForm = null;
            Forms.Waiting.ForEach(timer => timer.Dispose());
            Forms.Waiting.Clear();
            if (Forms.Failure != null)
                throw new Exception("Driving a dialog failed", Forms.Failure);
        }
    }
}

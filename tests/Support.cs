using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LorroRix.App.Utilities;
using LorroRix.DB;
using Xunit;
using Application = System.Windows.Forms.Application;

// Windows Forms and the one |DataDirectory| of the AppDomain are shared: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorroRix.Tests
{
    /// <summary>
    /// A new database file in a new temporary folder, made by InitializeDB from the shipped scripts
    /// as a first start does, and EF's |DataDirectory| pointed at it.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            var folder = Path.Combine(Path.GetTempPath(), "lorrorix-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var connectionString = $"Data Source=\"{Path.Combine(folder, Database.Filename)}\"";
            using (var db = new InitializeDB(connectionString))
            {
                db.CreateIfNotExists(DateTime.UtcNow);
                db.Update_11002();
                db.Update_11004();
                db.Update_13002();
                db.Update_13006();
                db.Update_14001();
                db.UpdateAppVersion("1.4.1", 14001, DateTime.UtcNow);
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            return folder;
        }
    }

    /// <summary>
    /// Runs form code on its own STA thread, pumps its messages, and answers the message boxes it shows.
    /// </summary>
    public static class Ui
    {
        public static void Run(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Pump(int milliseconds = 100)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// Runs the action; every message box it opens is answered with the given result. Returns
        /// "caption: text" of each box, in order.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    shown.Add(box.Text + ": " + text?.GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }
    }
}

using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LorroRix.App
{
     static class Program
    {
        /// <summary> 
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // These two calls must come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set the unhandled exception mode to force all Windows Forms errors to go through our handler
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // SSL Error solution
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // Add the event handler for handling UI thread exceptions to the event.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadExceptionHandler);

            // Add the event handler for handling non-UI thread exceptions to the event

            AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(UnhandledExceptionHandler);

           // Runs setup on a thread-pool thread while the splash and main window start, so the UI
           // does not wait for it. If setup throws, the continuation hands the error to the
           // unhandled exception handler, which logs it and exits.
           Task.Factory.StartNew(() => new Startup().SetupApplication()).ContinueWith(t=> { if (t.IsFaulted) UnhandledExceptionHandler(t, new System.UnhandledExceptionEventArgs(t.Exception, false)); else Trace.TraceInformation("Startup tasks completed: " + t.Result.ToString()); });
            // Blocks until the application shuts down. The base class shows the splash screen,
            // then the main form, and it uses the STA thread marked on Main.
            new SplashScreenUsingVBFramework().Run(args);
        }
            static void ThreadExceptionHandler(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                try
                {
                    Trace.TraceError(e.Exception.ToString());
                }
                catch (Exception)
                {
                }
                finally
                {
                // Runs even when logging fails, so any UI-thread error always closes the
                // application.
                Application.Exit();
                }
            }

                static void UnhandledExceptionHandler(object sender, System.UnhandledExceptionEventArgs args)
                {
                    try
                    {
                        Trace.TraceError(args.ExceptionObject.ToString());
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                    Application.Exit();
                    }
                }
    }
 
    class SplashScreenUsingVBFramework : WindowsFormsApplicationBase
    {
        protected override void OnCreateSplashScreen()
        {
            base.OnCreateSplashScreen();
            // Set after the base call so the About form is what appears as the splash screen.
            this.SplashScreen = new About();
        }

        protected override void OnCreateMainForm()
        {
            base.OnCreateMainForm();
            this.MainForm = new MainForm();
        }
    }

}

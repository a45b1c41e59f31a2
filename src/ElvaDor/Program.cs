using System;
using System.Threading;
using System.Windows.Forms;

namespace ElvaDor
{
    static class Program
    {
        private static FormSplash mySplashForm;
        private static FormElvaDor myMainForm;

        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Cursor.Current = Cursors.AppStarting;
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            mySplashForm = new FormSplash();
            if (mySplashForm != null)
            {
                // The splash gets its own message loop so it stays responsive while the main form
                // builds on this thread. The main form is built once the splash has the window
                // handle that the Invoke calls below need.
                var mySplashFormHandleCreated = new ManualResetEvent(false);
                mySplashForm.HandleCreated += (sender, e) => mySplashFormHandleCreated.Set();
                var mySplashFormThread = new Thread(() =>
                {
                    Application.Run(mySplashForm);
                });
                mySplashFormThread.SetApartmentState(ApartmentState.STA);
                mySplashFormThread.Start();
                mySplashFormHandleCreated.WaitOne();
            }
            myMainForm = new FormElvaDor();
            myMainForm.LoadCompleted += MainForm_LoadCompleted;
            Application.Run(myMainForm);
            if (mySplashForm != null && !mySplashForm.Disposing && !mySplashForm.IsDisposed)
            {
                // The main form closed before LoadCompleted: Invoke runs this on the splash thread
                // that owns the form; touching the form directly from this thread would be a
                // cross-thread call. Closing it ends that thread's message loop, so the program ends.
                mySplashForm.Invoke((Action)(() => { mySplashForm.Close(); }));
               
            }
        }
        static void MainForm_LoadCompleted(object sender, EventArgs e)
        {
            if (mySplashForm == null || mySplashForm.Disposing || mySplashForm.IsDisposed) return;
            // Close must run on the splash thread, which also ends that thread's message loop so
            // Application.Run there returns.
            mySplashForm.Invoke((Action)(() => { mySplashForm.Close(); }));
            mySplashForm.Dispose();
            mySplashForm = null;
            myMainForm.TopMost = true;
            myMainForm.Activate();
            myMainForm.TopMost = false;
        }
    }
}

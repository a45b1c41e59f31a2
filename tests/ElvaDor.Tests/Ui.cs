using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share Application.OpenForms and the configuration folder: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElvaDor.Tests
{
    /// <summary>
    /// Runs a test on its own UI thread with the real main window shown and HOME (the documents
    /// folder under Mono) pointed at a new temporary folder.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Mono reads HOME once, when the test host starts: ElvaDor.Tests.runsettings sets it.
        /// </summary>
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public static void Run(Action<FormElvaDor> body)
        {
            ResetHome();
            OnUiThread(() =>
            {
                using (FormElvaDor form = new FormElvaDor())
                {
                    form.Show();
                    Application.DoEvents();
                    try
                    {
                        body(form);
                    }
                    finally
                    {
                        form.Close();
                    }
                }
            });
        }

        public static void ResetHome()
        {
            Assert.True(Home.EndsWith("ElvaDor.Tests.home"), "HOME is not the test folder: run the tests with ElvaDor.Tests.runsettings");
            if (Directory.Exists(Home))
                Directory.Delete(Home, true);
            Directory.CreateDirectory(Home);
            GalderioConfiguration.XMLSerialize.ResetValues();
        }

        public static void OnUiThread(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the UI thread hangs");
            if (failure != null)
                throw new Exception("UI thread failed", failure);
        }

        public static string ConfigFile
        {
            get { return Path.Combine(Home, "ElvaDor", "ElvaDor.Config.xml"); }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that appear while it lives, in order, and records their captions.
    /// A dialog beyond the given answers is cancelled, so that no test hangs.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Captions = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += (sender, e) =>
            {
                answered.RemoveWhere(form => !form.Visible);
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && !answered.Contains(form));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                Captions.Add(dialog.Text);
                if (this.answers.Count > 0)
                    this.answers.Dequeue()(dialog);
                else
                    dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }

        public static Action<Form> Result(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}

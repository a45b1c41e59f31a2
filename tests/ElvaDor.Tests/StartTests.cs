/*
 * Starts the program's non-public static Main through reflection on a separate STA thread, waits
 * until the splash screen is gone and the visible window named "formElvaDor" is open, then closes
 * that window and expects Main to return.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElvaDor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainShowsTheWindowAndClosesTheSplash()
        {
            Ui.ResetHome();
            MethodInfo main = typeof(FormElvaDor).Assembly.GetType("ElvaDor.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Thread program = new Thread(() => main.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();

            Form window = null;
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 100 ms for up to 30 s. The main window only counts once no FormSplash is
            // open any more.
            while (window == null && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Thread.Sleep(100);
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                if (!open.OfType<FormSplash>().Any())
                    window = open.FirstOrDefault(f => f.Name == "formElvaDor" && f.Visible);
            }
            Assert.NotNull(window);
            // The window belongs to the program's thread, so it is closed through Invoke on that
            // thread.
            window.Invoke((Action)window.Close);
            // The thread ends only when Main returns, which here follows from closing the main
            // window.
            Assert.True(program.Join(TimeSpan.FromSeconds(30)));
        }
    }
}

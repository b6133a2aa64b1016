/*
 * Runs the program's entry point on its own single-threaded apartment thread and checks that it
 * opens a Droids_Training window, returns once that window is closed, and throws nothing.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DroidsApp.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainOpensDroidsTrainingWindow()
        {
            Form opened = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // Once the message loop runs, note the window Main opened and close it.
                    Application.Idle += (sender, e) =>
                    {
                        // The guard stops the handler from acting again on later idle events once
                        // a form has been recorded.
                        if (opened != null || Application.OpenForms.Count == 0) return;
                        opened = Application.OpenForms[0];
                        opened.Close();
                    };
                    typeof(Droids_Training).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            // Windows Forms needs a single-threaded apartment thread to run its message loop.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "Main did not return after its window was closed");
            Assert.Null(failure);
            Assert.IsType<Droids_Training>(opened);
        }
    }
}

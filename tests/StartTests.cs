using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    [TestFixture]
    public class StartTests
    {
        /// <summary>
        /// Main runs the update check (its address does not resolve here, so it stays silent)
        /// and then the main window; the window is closed as soon as it shows.
        /// </summary>
        [Test]
        public void MainChecksSilentlyThenShowsTheMainWindow()
        {
            List<string> shown = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    shown.Add(form.GetType().Name + ": " + form.Text);
                    form.Close();
                }
            };
            timer.Start();
            typeof(MainForm).Assembly.GetType("BImageStudio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Dispose();
            CollectionAssert.AreEqual(new[] { "MainForm: BImageStudio" }, shown);
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: a fresh MainForm on screen for each test,
    /// its controls reached by name, and modal dialogs answered from inside their own loop.
    /// </summary>
    public abstract class FormTest
    {
        protected MainForm form;
        protected string folder;

        [SetUp]
        public void OpenMainForm()
        {
            folder = Path.Combine(Path.GetTempPath(), "bimagestudio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            form = new MainForm();
            form.Show();
        }

        [TearDown]
        public void CloseForms()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Application.OpenForms[i].Close();
            }
            Directory.Delete(folder, true);
        }

        protected T Control<T>(string name)
        {
            return Ui.Field<T>(form, name);
        }

        protected void Click(string button)
        {
            Control<Button>(button).PerformClick();
        }

        protected string Image(string name, int width, int height, Color color)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(color);
                }
                image.Save(path, Path.GetExtension(path) == ".jpg" ? ImageFormat.Jpeg : Path.GetExtension(path) == ".gif" ? ImageFormat.Gif : ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Adds the files to the list the way the Add files command does, and waits for them.
        /// </summary>
        protected void AddToList(params string[] files)
        {
            foreach (string file in files)
            {
                Ui.Field<Controller.AddImagesController>(form, "controller").AddImage(file);
                Ui.Until(delegate { return form.ChosenImages(true).Contains(file); });
            }
        }

        protected void Select(int index)
        {
            ((ListView)Control<Control>("imageListView").Controls[0]).Items[index].Selected = true;
        }
    }

    public static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Answers the first shown form that matches, from a timer that ticks in whatever message
        /// loop runs next (a modal dialog's own).
        /// </summary>
        public static void WhenShown(Predicate<Form> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form shown in Application.OpenForms)
                {
                    if (shown.Visible && match(shown))
                    {
                        timer.Dispose();
                        answer(shown);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.IsTrue(condition(), "timed out");
        }
    }
}

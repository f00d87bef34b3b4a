/*
 * Drives the add-images scan of the form under test. Each test lays out files under the test
 * folder, hooks the events of the form's AddImagesController, starts AddFolder and waits until
 * OnEnd has fired. It then checks the list the form keeps, through ChosenImages(true). The cases
 * are a nested tree with files that are not images, a folder removed while the scan runs, and Stop
 * pressed after the first image is listed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using BImageStudio.Controller;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    [TestFixture]
    public class AddImagesTests : FormTest
    {
        /// <summary>
        /// Set by the OnEnd handler that StartScan attaches; each test waits on it through
        /// Ui.Until.
        /// </summary>
        private bool ended;

        /// <summary>
        /// NUnit keeps one fixture instance for all its tests, so ended is cleared here; otherwise
        /// a true left by an earlier test would end the wait at once. The handler is attached
        /// before AddFolder, so an end that comes quickly is still seen.
        /// </summary>
        private void StartScan()
        {
            AddImagesController controller = Ui.Field<AddImagesController>(form, "controller");
            ended = false;
            controller.OnEnd += delegate { ended = true; };
            controller.AddFolder(folder);
        }

        /// <summary>
        /// Four images at three depths, one with an upper-case extension, sit beside a .txt and a
        /// .psd file. Exactly the four must be listed, the status bar must count four, and Stop
        /// must be disabled once the scan has ended.
        /// </summary>
        [Test]
        public void AddFolderListsTheImagesOfEverySubfolderAndNothingElse()
        {
            List<string> images = new List<string>();
            images.Add(Image("a.png", 4, 4, Color.Red));
            images.Add(Image("b.JPG", 4, 4, Color.Red));
            images.Add(Image(Path.Combine("sub", "c.png"), 4, 4, Color.Red));
            images.Add(Image(Path.Combine("sub", "deeper", "d.jpg"), 4, 4, Color.Red));
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not an image");
            File.WriteAllText(Path.Combine(folder, "sub", "e.psd"), "not supported");

            StartScan();
            Ui.Until(delegate { return ended; });

            CollectionAssert.AreEquivalent(images, form.ChosenImages(true));
            Assert.AreEqual("Images: 4", Control<System.Windows.Forms.StatusStrip>("statusStrip").Items[0].Text);
            Assert.IsFalse(Control<System.Windows.Forms.Button>("btnStop").Enabled);
        }

        [Test]
        public void AFolderGoneDuringTheScanIsSkippedAndTheScanEnds()
        {
            Image(Path.Combine("a", "1.png"), 2, 2, Color.Blue);
            Image(Path.Combine("b", "2.png"), 2, 2, Color.Blue);
            // The first image listed takes the other folder away before the scan reaches it.
            Ui.Field<AddImagesController>(form, "controller").OnAdd += delegate(object sender, AddImagesControllerEventArgs e)
            {
                // Runs on each OnAdd: every subfolder except the one holding the image just listed
                // is deleted, so the other of the two folders is gone and only one image can be
                // listed.
                foreach (string sub in Directory.GetDirectories(folder))
                {
                    if (sub != Path.GetDirectoryName(e.ImageFileName))
                    {
                        Directory.Delete(sub, true);
                    }
                }
            };
            StartScan();
            Ui.Until(delegate { return ended; });

            Assert.AreEqual(1, form.ChosenImages(true).Count);
        }

        [Test]
        public void StopEndsARunningScanEarly()
        {
            // Sixty images are spread over sub0, sub1 and sub2 so that plenty is left when Stop
            // arrives; i % 3 picks the folder, so image 7, for example, goes to sub1.
            for (int i = 0; i < 60; i++)
            {
                Image(Path.Combine("sub" + (i % 3), i + ".png"), 2, 2, Color.Blue);
            }

            AddImagesController controller = Ui.Field<AddImagesController>(form, "controller");
            // Stop is clicked on the UI thread as soon as the first image is listed.
            controller.OnAdd += delegate { form.Invoke((System.Windows.Forms.MethodInvoker)delegate { Click("btnStop"); }); };
            StartScan();
            Ui.Until(delegate { return ended; });

            // Only the image whose OnAdd pressed Stop may be listed, so the stop must take hold
            // before the next file is added.
            Assert.AreEqual(1, form.ChosenImages(true).Count);
            Assert.IsFalse(Control<System.Windows.Forms.Button>("btnStop").Enabled);
        }
    }
}

/*
 * Tests the image viewer through reflection: one test opens a viewer from a list item and checks
 * its info labels and that double-clicking the picture toggles the info panel, the other checks
 * that an ExtendedImageViewer's scroll ranges cover a large image.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BImageStudio.Controlli;
using BImageStudio.Forms;
using Manina.Windows.Forms;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    [TestFixture]
    public class ViewerTests : FormTest
    {
        /// <summary>
        /// The mouse handlers are protected members of Control, so they are found and invoked by
        /// reflection.
        /// </summary>
        private static void Raise(Control control, string method, MouseEventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Test]
        public void DoubleClickedItemOpensItsViewerWhoseInfoPanelADoubleClickHides()
        {
            AddToList(Image("photo.png", 40, 30, Color.Green));
            ImageListView list = Control<ImageListView>("imageListView");
            // The list's double-click handler is called directly with an event for the first item,
            // not through a real mouse double click.
            typeof(MainForm).GetMethod("imageListView_ItemDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { list, new ItemClickEventArgs(list.Items[0]) });

            // The viewer is taken to be the most recently opened form.
            ImageViewer viewer = (ImageViewer)Application.OpenForms[Application.OpenForms.Count - 1];
            Assert.AreEqual("photo.png", Ui.Field<Label>(viewer, "txtFilename").Text);
            Assert.AreEqual("40x30", Ui.Field<Label>(viewer, "txtDimension").Text);
            Assert.AreEqual("PNG", Ui.Field<Label>(viewer, "txtFileType").Text);

            SplitContainer split = Ui.Field<SplitContainer>(viewer, "splitContainer1");
            PictureBox picture = Ui.Field<PictureBox>(Ui.Field<ExtendedImageViewer>(viewer, "extendedImageViewer"), "pictureBox");
            MouseEventArgs doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0);
            // The first double click collapses the info panel and the second restores it.
            Raise(picture, "OnMouseDoubleClick", doubleClick);
            Assert.IsTrue(split.Panel2Collapsed);
            Raise(picture, "OnMouseDoubleClick", doubleClick);
            Assert.IsFalse(split.Panel2Collapsed);
        }

        [Test]
        public void ScrollBarsReachTheImagesRightAndBottomEdges()
        {
            ExtendedImageViewer viewer = new ExtendedImageViewer(new Bitmap(1000, 800));
            viewer.Dock = DockStyle.Fill;
            form.Controls.Add(viewer);
            viewer.BringToFront();
            viewer.ShowFullImage = false;

            PictureBox picture = Ui.Field<PictureBox>(viewer, "pictureBox");
            HScrollBar horizontal = Ui.Field<HScrollBar>(viewer, "hScrollBar");
            VScrollBar vertical = Ui.Field<VScrollBar>(viewer, "vScrollBar");
            // A scroll bar's highest reachable Value is Maximum - LargeChange + 1, so with a
            // 600-pixel-wide picture box it must equal 400, letting the image's right edge scroll
            // into view.
            Assert.AreEqual(1000 - picture.Width, horizontal.Maximum - horizontal.LargeChange + 1);
            Assert.AreEqual(800 - picture.Height, vertical.Maximum - vertical.LargeChange + 1);
        }
    }
}

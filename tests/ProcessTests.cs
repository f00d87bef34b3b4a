/*
 * Runs the form's batch processing end to end. Each test sets step options through the form's
 * controls or its ProcessorConfig, builds a ProcessResult naming up to six steps, and calls
 * ProcessImages into an out folder inside the test folder. It then inspects the files written
 * there. The last two tests go through the image list instead: ChosenImages with and without the
 * selection, and the Preview button, whose ProcessForm is answered by a WhenShown handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BImageStudio.Controlli;
using BImageStudio.Forms;
using BImageStudio.Lib;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    [TestFixture]
    public class ProcessTests : FormTest
    {
        private string output;

        [SetUp]
        public void MakeOutputFolder()
        {
            // Every file the tests write goes into this folder, so it can be emptied and listed on
            // its own.
            output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);
        }

        /// <summary>
        /// The steps fill Process1 onward in the order given, and the remaining slots keep 0.
        /// Passing more than six steps throws IndexOutOfRangeException.
        /// </summary>
        private static ProcessResult Steps(bool rename, bool export, params ProcessSteps[] steps)
        {
            ProcessResult result = new ProcessResult();
            result.Ok = true;
            result.All = true;
            result.Rename = rename;
            result.Export = export;
            int[] slots = new int[6];
            for (int i = 0; i < steps.Length; i++)
            {
                slots[i] = (int)steps[i];
            }
            result.Process1 = slots[0];
            result.Process2 = slots[1];
            result.Process3 = slots[2];
            result.Process4 = slots[3];
            result.Process5 = slots[4];
            result.Process6 = slots[5];
            return result;
        }

        /// <summary>
        /// The folder is emptied first, so the single file left after ProcessImages is this run's
        /// result, and the returned count must be 1. The decoded bitmap is copied and the one
        /// loaded from disk is disposed: a GDI+ bitmap keeps its file locked, and the next Run must
        /// be able to delete it.
        /// </summary>
        private Bitmap Run(ProcessResult steps, string file)
        {
            foreach (string old in Directory.GetFiles(output))
            {
                File.Delete(old);
            }
            Assert.AreEqual(1, form.ProcessImages(steps, new List<string> { file }, output));
            using (Bitmap written = new Bitmap(Directory.GetFiles(output)[0]))
            {
                return new Bitmap(written);
            }
        }

        [Test]
        public void StepsRunInTheirOrderUpToTheFirstEmptySlot()
        {
            string file = Image("wide.png", 100, 50, Color.White);
            Control<NumericUpDown>("nudCropWidth").Value = 60;
            Control<NumericUpDown>("nudCropHeight").Value = 50;
            Control<ComboBox>("cbRotateFlip").SelectedIndex = (int)RotateFlipType.Rotate90FlipNone;

            // On a 100 × 50 picture, cropping to 60 × 50 and then rotating gives 50 × 60. Rotating
            // first gives 50 × 100, and the crop is then held to the 50-pixel width, giving 50 ×
            // 50. In the third case the Select slot ends the run, so the rotation after it never
            // happens and the result stays 60 × 50.
            Assert.AreEqual(new Size(50, 60), Run(Steps(false, false, ProcessSteps.Crop, ProcessSteps.RotateFlip), file).Size);
            Assert.AreEqual(new Size(50, 50), Run(Steps(false, false, ProcessSteps.RotateFlip, ProcessSteps.Crop), file).Size);
            Assert.AreEqual(new Size(60, 50), Run(Steps(false, false, ProcessSteps.Crop, ProcessSteps.Select, ProcessSteps.RotateFlip), file).Size);
        }

        [Test]
        public void RenamedFilesAreNumberedFromTheCounterStartAndExportedInTheChosenFormat()
        {
            List<string> files = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                files.Add(Image("in" + i + ".jpg", 30, 20, Color.Red));
            }
            Control<TextBox>("txtFilename").Text = "pic";
            Control<TextBox>("txtSeparator").Text = "-";
            Control<NumericUpDown>("nudCounterStart").Value = 8;
            Control<NumericUpDown>("nudCounterDigits").Value = 3;
            Control<ComboBox>("cbFormat").SelectedItem = "png";

            Assert.AreEqual(3, form.ProcessImages(Steps(true, true, ProcessSteps.RotateFlip), files, output));
            string[] written = Directory.GetFiles(output);
            System.Array.Sort(written);
            // Each name is txtFilename, then txtSeparator, then the counter padded to three
            // digits, starting at 8 and rising by one per file. Sorting removes any dependence on
            // the order GetFiles returns.
            CollectionAssert.AreEqual(new[] { "pic-008.png", "pic-009.png", "pic-010.png" }, System.Array.ConvertAll(written, Path.GetFileName));
            using (Bitmap png = new Bitmap(written[0]))
            {
                // Checks the file's contents as well as its extension: the data itself must be
                // PNG.
                Assert.AreEqual(ImageFormat.Png.Guid, png.RawFormat.Guid);
            }
        }

        [Test]
        public void ExportTakesTheJpegQualityAndNoExportKeepsNameAndFormat()
        {
            string file = Image("photo.png", 200, 200, Color.White);
            Control<TextBox>("txtText").Text = "Quality";
            Control<ComboBox>("cbFormat").SelectedItem = "jpeg";
            long[] sizes = new long[2];
            int[] qualities = { 10, 95 };
            for (int i = 0; i < 2; i++)
            {
                Control<NumericUpDown>("nudQuality").Value = qualities[i];
                Run(Steps(false, true, ProcessSteps.TextWatermark), file);
                // With export on, the stem stays and the chosen format becomes the extension.
                Assert.AreEqual("photo.jpeg", Path.GetFileName(Directory.GetFiles(output)[0]));
                sizes[i] = new FileInfo(Directory.GetFiles(output)[0]).Length;
            }
            // Quality 10 must give a smaller file than quality 95 for the same picture.
            Assert.Less(sizes[0], sizes[1]);

            // With export off, the output keeps both the input's name and its PNG format.
            Run(Steps(false, false, ProcessSteps.TextWatermark), file);
            using (Bitmap kept = new Bitmap(Path.Combine(output, "photo.png")))
            {
                Assert.AreEqual(ImageFormat.Png.Guid, kept.RawFormat.Guid);
            }
        }

        [Test]
        public void AStepWithoutAResultLeavesTheImageAsItWas()
        {
            string file = Image("same.png", 30, 20, Color.Blue);
            Ui.Field<ProcessorConfig>(form, "config").Resize.Width = 0;
            Control<NumericUpDown>("nudCropLeft").Value = 30;
            // Resizing to width 0 and cropping from x 30 on a 30-pixel-wide picture leave nothing
            // to produce. The test expects each such step to pass the picture on unchanged, so the
            // output is still 30 × 20 and blue.
            Bitmap result = Run(Steps(false, false, ProcessSteps.ReSize, ProcessSteps.Crop, ProcessSteps.ImageWatermark), file);
            Assert.AreEqual(new Size(30, 20), result.Size);
            Assert.AreEqual(Color.Blue.ToArgb(), result.GetPixel(15, 10).ToArgb());
        }

        [Test]
        public void WatermarksGoWhereTheirSettingsPutThem()
        {
            // A GIF opens as an indexed bitmap; it is exported as PNG to keep the colours exact.
            string file = Image("black.gif", 200, 100, Color.Black);
            Control<ComboBox>("cbFormat").SelectedItem = "png";
            Control<TextBox>("txtText").Text = "WM";
            Control<ComboBox>("cbTextPosition").SelectedIndex = (int)EPosition.TopLeft;
            Bitmap mark = new Bitmap(10, 10);
            using (Graphics graphics = Graphics.FromImage(mark))
            {
                graphics.Clear(Color.Red);
            }
            ProcessorConfig config = Ui.Field<ProcessorConfig>(form, "config");
            config.WatermarkText.TextColor = Color.Blue;
            config.WatermarkImage.Image = mark;
            config.WatermarkImage.Position = EPosition.BottomRight;

            Bitmap result = Run(Steps(false, true, ProcessSteps.TextWatermark, ProcessSteps.ImageWatermark), file);
            // The 10 × 10 red mark sits at the bottom right of the 200 × 100 picture, so it must
            // cover (195, 95), while (100, 95) on the same row stays black.
            Assert.AreEqual(Color.Red.ToArgb(), result.GetPixel(195, 95).ToArgb());
            Assert.AreEqual(Color.Black.ToArgb(), result.GetPixel(100, 95).ToArgb());
            // The text is drawn in blue at the top left. Any strongly blue pixel in the 60 × 50
            // corner counts, since the exact glyph pixels depend on the font.
            bool blue = false;
            for (int x = 0; x < 60; x++)
            {
                for (int y = 0; y < 50; y++)
                {
                    blue |= result.GetPixel(x, y).B > 200 && result.GetPixel(x, y).R < 100;
                }
            }
            Assert.IsTrue(blue);
        }

        [Test]
        public void SelectedTakesOnlyTheSelectedImages()
        {
            string first = Image("1.png", 5, 5, Color.Red);
            string second = Image("2.png", 5, 5, Color.Red);
            AddToList(first, second);
            Select(1);
            // Select(1) picks the second entry. ChosenImages(false) gives only the selection,
            // while ChosenImages(true) gives the whole list in the order it was added.
            CollectionAssert.AreEqual(new[] { second }, form.ChosenImages(false));
            CollectionAssert.AreEqual(new[] { first, second }, form.ChosenImages(true));
        }

        [Test]
        public void PreviewShowsTheSelectedImageThroughTheChosenSteps()
        {
            AddToList(Image("tall.png", 30, 80, Color.Green));
            Select(0);
            Control<ComboBox>("cbRotateFlip").SelectedIndex = (int)RotateFlipType.Rotate90FlipNone;
            string caption = null;
            // Registered before the click, so the handler is in place when ProcessForm appears. It
            // records the captions, sets the first step to RotateFlip and presses OK.
            Ui.WhenShown(delegate(Form f) { return f is ProcessForm; }, delegate(Form process)
            {
                caption = process.Text + " / " + Ui.Field<Button>(process, "btnOk").Text;
                Ui.Field<ComboBox>(process, "cbProcess1").SelectedIndex = (int)ProcessSteps.RotateFlip;
                Ui.Field<Button>(process, "btnOk").PerformClick();
            });
            Click("btnPreview");

            Assert.AreEqual("Preview sequence / Preview", caption);
            // The preview window is taken as the last open form. The 30 × 80 picture, turned 90
            // degrees, must show as 80 × 30 in its first control.
            Form preview = Application.OpenForms[Application.OpenForms.Count - 1];
            Assert.AreEqual("Preview", preview.Text);
            Assert.AreEqual(new Size(80, 30), ((ExtendedImageViewer)preview.Controls[0]).Picture.Size);
        }
    }
}

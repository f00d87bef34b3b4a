/*
 * Collects image files into a list view and runs an ordered set of image steps over them, either
 * as a preview of one image or as a batch written to a folder. Files and folders are scanned by
 * AddImagesController. Its start, add and end events are passed to the UI thread, where they grow
 * the list and count the running scans that keep Stop enabled. All settings live in one
 * ProcessorConfig: the dialogs write to it directly, while ShowSettings and ReadSettings copy it
 * to and from the on-form fields. ProcessForm picks the steps, ApplySteps runs them through
 * ImageProcessor, and ProcessImages names, encodes and saves each result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BImageStudio.Controller;
using BImageStudio.Controlli;
using BImageStudio.Forms;
using BImageStudio.Lib;
using Manina.Windows.Forms;

namespace BImageStudio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every visible text, including message-box formats, comes from this object's "mainform"
        /// tags.
        /// </summary>
        private LanguageLib.LanguageLib lang;
        /// <summary>
        /// Single settings object shared by the dialogs, the on-form fields and every preview or
        /// batch run.
        /// </summary>
        private ProcessorConfig config = new ProcessorConfig();
        private AddImagesController controller = new AddImagesController();
        /// <summary>
        /// Counts scans that have started but not ended. It is changed only inside Invoke, so only
        /// the UI thread touches it. Example: two folders added give 2; the first OnEnd leaves 1
        /// and Stop stays on; the second gives 0 and Stop turns off.
        /// </summary>
        private int runningScans = 0;

        public MainForm()
        {
            // The path is built from the assembly's own folder, so the language file is found
            // whatever the current directory is.
            this.lang = new LanguageLib.LanguageLib(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Languages", "English.xml"));
            InitializeComponent();
            // The handlers are attached in the constructor, before any button can start a scan, so
            // no start, add or end event is missed.
            controller.OnStart += new AddImagesControllerEventHandler(controller_OnStart);
            controller.OnAdd += new AddImagesControllerEventHandler(controller_OnAdd);
            controller.OnEnd += new AddImagesControllerEventHandler(controller_OnEnd);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // LoadUILanguage must run first: it fills the combo boxes, and ShowSettings then
            // selects entries by index or item, which an empty ComboBox rejects.
            LoadUILanguage();
            ShowSettings();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the same flag as the Stop button, so a scan still running is asked to end when
            // the window closes.
            controller.AbortScanning = true;
        }

        /// <summary>
        /// The controller raises its events on its own thread, so each is passed to the UI thread.
        /// Invoke waits for the list, so a stop takes effect before the next file is reported.
        /// </summary>
        private void controller_OnStart(object sender, AddImagesControllerEventArgs e)
        {
            Invoke((MethodInvoker)delegate
            {
                runningScans++;
                btnStop.Enabled = true;
            });
        }

        private void controller_OnAdd(object sender, AddImagesControllerEventArgs e)
        {
            Invoke((MethodInvoker)delegate
            {
                // Each reported file becomes one list item, and the count label is refreshed per
                // file.
                imageListView.Items.Add(e.ImageFileName);
                ShowImageCount();
            });
        }

        private void controller_OnEnd(object sender, AddImagesControllerEventArgs e)
        {
            Invoke((MethodInvoker)delegate
            {
                runningScans--;
                // Stop stays enabled while any other scan is still counted as running.
                btnStop.Enabled = runningScans > 0;
            });
        }

        private void btnAddFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in openFileDialog.FileNames)
                {
                    // Each chosen file goes to the controller on its own. The list itself is
                    // filled only through OnAdd.
                    controller.AddImage(file);
                }
            }
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                controller.AddFolder(folderBrowserDialog.SelectedPath);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // A single flag is shared by every running scan, so Stop affects all of them.
            controller.AbortScanning = true;
        }

        private void imageListView_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            new ImageViewer(lang, e.Item).Show();
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current values, and the config changes only when it is
            // confirmed. Cancelling leaves the resize settings as they were.
            ResizerResult res = ResizerForm.Show(lang, config.Resize.Fix, config.Resize.Width, config.Resize.Height);
            if (res.Ok)
            {
                config.Resize.Fix = res.Fix;
                config.Resize.Width = res.Width;
                config.Resize.Height = res.Height;
            }
        }

        private void btnFilters_Click(object sender, EventArgs e)
        {
            // The filter dialog needs a sample picture; the first selected item supplies it.
            if (imageListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(lang.getFormTag("mainform", "NoSelection"), this.Text);
                return;
            }
            FilterResult res;
            // The sample bitmap is disposed as soon as the dialog returns. Only the five numbers
            // in the result are kept.
            using (Bitmap image = new Bitmap(imageListView.SelectedItems[0].FileName))
            {
                res = FiltersForm.Show(lang, image, config.Filter);
            }
            if (res.Ok)
            {
                config.Filter.Brightness = res.Brightness;
                config.Filter.Contrast = res.Contrast;
                config.Filter.Saturation = res.Saturation;
                config.Filter.Hue = res.Hue;
                config.Filter.Gamma = res.Gamma;
            }
        }

        private void btnWatermarkImage_Click(object sender, EventArgs e)
        {
            ProcessorConfig.WatermarkImageSet watermark = config.WatermarkImage;
            ImageWatermarkResult res = WatermarkImageForm.Show(lang, watermark.Image, watermark.Position, watermark.TopMargin, watermark.LeftMargin);
            if (res.Ok)
            {
                watermark.Image = res.Image;
                watermark.Position = res.Position;
                watermark.TopMargin = res.TopMargin;
                watermark.LeftMargin = res.LeftMargin;
            }
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            fontDialog.Font = config.WatermarkText.TextFont;
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                config.WatermarkText.TextFont = fontDialog.Font;
                // ReadSettings runs before ShowSettings so that edits already typed into the other
                // fields are not overwritten when the fields are refreshed to show the new font.
                ReadSettings();
                ShowSettings();
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = config.WatermarkText.TextColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                config.WatermarkText.TextColor = colorDialog.Color;
                ReadSettings();
                ShowSettings();
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            ProcessResult steps = ProcessForm.Show(lang, false);
            // A first slot at or below Select means no step was chosen, so nothing would be done.
            if (!steps.Ok || steps.Process1 <= (int)ProcessSteps.Select)
            {
                return;
            }
            // steps.All decides between every listed image and only the selected ones.
            List<string> files = ChosenImages(steps.All);
            if (files.Count == 0)
            {
                MessageBox.Show(lang.getFormTag("mainform", "NoImages"), this.Text);
                return;
            }
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Runs directly on the UI thread, so the window does not respond until every file
                // has been handled.
                int written = ProcessImages(steps, files, folderBrowserDialog.SelectedPath);
                MessageBox.Show(String.Format(lang.getFormTag("mainform", "ImagesWritten"), written), this.Text);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (imageListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(lang.getFormTag("mainform", "NoSelection"), this.Text);
                return;
            }
            ProcessResult steps = ProcessForm.Show(lang, true);
            if (!steps.Ok)
            {
                return;
            }
            // Copies the fields into the config so the preview reflects what is typed now.
            ReadSettings();
            Form preview = new Form();
            preview.Text = lang.getFormTag("mainform", "PreviewTitle");
            preview.ClientSize = new Size(640, 480);
            preview.ShowIcon = false;
            // The preview works from the first selected item, freshly loaded from its file.
            ExtendedImageViewer viewer = new ExtendedImageViewer(ApplySteps(new Bitmap(imageListView.SelectedItems[0].FileName), steps));
            viewer.Dock = DockStyle.Fill;
            preview.Controls.Add(viewer);
            preview.Show(this);
        }

        internal List<string> ChosenImages(bool all)
        {
            List<string> files = new List<string>();
            // The cast gives both branches of the conditional one type, since Items and
            // SelectedItems are different collection classes.
            foreach (ImageListViewItem item in all ? (IEnumerable<ImageListViewItem>)imageListView.Items : imageListView.SelectedItems)
            {
                files.Add(item.FileName);
            }
            return files;
        }

        /// <summary>
        /// Writes every file through the chosen steps into the folder and returns how many were
        /// written. Renamed files are numbered from CounterStart; exported ones take the convert
        /// format, the others keep their own.
        /// </summary>
        internal int ProcessImages(ProcessResult steps, List<string> files, string folder)
        {
            ReadSettings();
            // The counter starts at CounterStart for each batch and goes up once per input file.
            int counter = config.Rename.CounterStart;
            foreach (string file in files)
            {
                using (Bitmap source = new Bitmap(file))
                {
                    // Example: Filename "holiday", Separator "_", CounterDigits 3 and CounterStart
                    // 7 give "holiday_007", then "holiday_008". With no renaming, the original
                    // name without its extension is kept.
                    string name = steps.Rename ? config.Rename.Filename + config.Rename.Separator + counter.ToString("D" + config.Rename.CounterDigits) : Path.GetFileNameWithoutExtension(file);
                    // On export the extension is the format name itself, for example ".tiff".
                    // Otherwise the source extension, dot included, is kept as it is.
                    string extension = steps.Export ? "." + config.Convert.Format : Path.GetExtension(file);
                    ImageItem item = new ImageItem(ApplySteps(source, steps), Path.Combine(folder, name + extension));
                    if (!steps.Export)
                    {
                        // Uses the source bitmap's own RawFormat, so an unexported file keeps the
                        // encoding it was loaded with.
                        item.Image.Save(item.Filename, source.RawFormat);
                    }
                    else if (config.Convert.Format == "jpeg")
                    {
                        EncoderParameters quality = new EncoderParameters(1);
                        quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)config.Convert.Quality);
                        // JPEG quality can only be set through an encoder parameter. Array.Find
                        // picks the installed encoder whose FormatID matches JPEG's GUID.
                        item.Image.Save(item.Filename, Array.Find(ImageCodecInfo.GetImageEncoders(), codec => codec.FormatID == ImageFormat.Jpeg.Guid), quality);
                    }
                    else
                    {
                        item.Image.Save(item.Filename, ExportFormat(config.Convert.Format));
                    }
                    item.Image.Dispose();
                }
                // The counter increases per file even when renaming is off; it then has no effect.
                counter++;
            }
            // Returns the number of input files. It is reached only when no load or save threw,
            // since an exception leaves the loop.
            return files.Count;
        }

        /// <summary>
        /// Runs the steps in order up to the first slot that holds none. A step that gives no
        /// result (a zero size, no watermark image) leaves the image as it was.
        /// </summary>
        private Bitmap ApplySteps(Bitmap image, ProcessResult steps)
        {
            ImageProcessor processor = new ImageProcessor();
            // Keeps a reference to the caller's bitmap so that it is never disposed here.
            Bitmap source = image;
            // The six slots are read in order, and the first empty one, at or below Select, ends
            // the run.
            foreach (int step in new int[] { steps.Process1, steps.Process2, steps.Process3, steps.Process4, steps.Process5, steps.Process6 })
            {
                if (step <= (int)ProcessSteps.Select)
                {
                    break;
                }
                Bitmap result = null;
                switch ((ProcessSteps)step)
                {
                    case ProcessSteps.ReSize:
                        // Each step receives the output of the previous one. For example, Resize
                        // followed by Crop crops the already resized picture.
                        result = processor.Resize(image, config.Resize);
                        break;
                    case ProcessSteps.Crop:
                        result = processor.Crop(image, config.Crop);
                        break;
                    case ProcessSteps.RotateFlip:
                        result = processor.RotateFlipImage(image, config.RotateFlipType);
                        break;
                    case ProcessSteps.Filter:
                        result = processor.Adjust(image, config.Filter);
                        break;
                    case ProcessSteps.TextWatermark:
                        result = processor.InsertText(image, config.WatermarkText);
                        break;
                    case ProcessSteps.ImageWatermark:
                        // With no watermark image set, this step is skipped and the image passes
                        // through unchanged.
                        if (config.WatermarkImage.Image != null)
                        {
                            result = processor.InsertImage(image, config.WatermarkImage);
                        }
                        break;
                }
                if (result != null)
                {
                    // An earlier step's result is freed once the next one is made; the caller's
                    // image is left to the caller.
                    if (image != source)
                    {
                        image.Dispose();
                    }
                    image = result;
                }
            }
            // Can be the caller's own bitmap when no step produced a result.
            return image;
        }

        private static ImageFormat ExportFormat(string format)
        {
            // Any other name falls back to JPEG. ProcessImages handles "jpeg" itself, to set the
            // quality, before this is used.
            switch (format)
            {
                case "png":
                    return ImageFormat.Png;
                case "gif":
                    return ImageFormat.Gif;
                case "bmp":
                    return ImageFormat.Bmp;
                case "tiff":
                    return ImageFormat.Tiff;
                default:
                    return ImageFormat.Jpeg;
            }
        }

        /// <summary>
        /// The fields show the config; ReadSettings copies them back before each run, and before
        /// the fields are shown again.
        /// </summary>
        private void ShowSettings()
        {
            nudCropTop.Value = config.Crop.TopMargin;
            nudCropLeft.Value = config.Crop.LeftMargin;
            nudCropWidth.Value = config.Crop.Width;
            nudCropHeight.Value = config.Crop.Height;
            // The selected index equals the enum value because LoadUILanguage adds the entries in
            // value order.
            cbRotateFlip.SelectedIndex = (int)config.RotateFlipType;
            txtText.Text = config.WatermarkText.Text;
            // The button shows the font as name and point size, for example "Arial, 12".
            btnFont.Text = config.WatermarkText.TextFont.Name + ", " + config.WatermarkText.TextFont.SizeInPoints;
            btnColor.BackColor = config.WatermarkText.TextColor;
            cbTextPosition.SelectedIndex = (int)config.WatermarkText.Position;
            nudTextTop.Value = config.WatermarkText.TopMargin;
            nudTextLeft.Value = config.WatermarkText.LeftMargin;
            txtFilename.Text = config.Rename.Filename;
            txtSeparator.Text = config.Rename.Separator;
            nudCounterStart.Value = config.Rename.CounterStart;
            nudCounterDigits.Value = config.Rename.CounterDigits;
            // Selection is by the format string, so a value not in the list leaves the combo box
            // with nothing selected.
            cbFormat.SelectedItem = config.Convert.Format;
            nudQuality.Value = config.Convert.Quality;
        }

        private void ReadSettings()
        {
            config.Crop.TopMargin = (int)nudCropTop.Value;
            config.Crop.LeftMargin = (int)nudCropLeft.Value;
            config.Crop.Width = (int)nudCropWidth.Value;
            config.Crop.Height = (int)nudCropHeight.Value;
            // Converts the list index straight back to the enum value, relying on the same order
            // as ShowSettings.
            config.RotateFlipType = (RotateFlipType)cbRotateFlip.SelectedIndex;
            config.WatermarkText.Text = txtText.Text;
            config.WatermarkText.Position = (EPosition)cbTextPosition.SelectedIndex;
            config.WatermarkText.TopMargin = (int)nudTextTop.Value;
            config.WatermarkText.LeftMargin = (int)nudTextLeft.Value;
            config.Rename.Filename = txtFilename.Text;
            config.Rename.Separator = txtSeparator.Text;
            config.Rename.CounterStart = (int)nudCounterStart.Value;
            config.Rename.CounterDigits = (int)nudCounterDigits.Value;
            // SelectedItem is one of the untranslated format names added in LoadUILanguage.
            config.Convert.Format = (string)cbFormat.SelectedItem;
            config.Convert.Quality = (int)nudQuality.Value;
        }

        private void ShowImageCount()
        {
            // The "ImageCount" tag is a format string whose {0} receives the number of listed
            // items.
            lblStatus.Text = String.Format(lang.getFormTag("mainform", "ImageCount"), imageListView.Items.Count);
        }

        /// <summary>
        /// The rotate / flip entries follow RotateFlipType's eight distinct values, and the
        /// positions EPosition's, so each list index is the value it stands for.
        /// </summary>
        private void LoadUILanguage()
        {
            this.Text = lang.getFormTag("mainform", "MainForm");
            btnAddFiles.Text = lang.getFormTag("mainform", "AddFiles");
            btnAddFolder.Text = lang.getFormTag("mainform", "AddFolder");
            btnStop.Text = lang.getFormTag("mainform", "Stop");
            btnResize.Text = lang.getFormTag("mainform", "Resize");
            btnFilters.Text = lang.getFormTag("mainform", "Filters");
            btnWatermarkImage.Text = lang.getFormTag("mainform", "WatermarkImage");
            btnProcess.Text = lang.getFormTag("mainform", "Process");
            btnPreview.Text = lang.getFormTag("mainform", "Preview");
            gbCrop.Text = lang.getFormTag("mainform", "Crop");
            lblCropTop.Text = lang.getFormTag("mainform", "Top");
            lblCropLeft.Text = lang.getFormTag("mainform", "Left");
            lblCropWidth.Text = lang.getFormTag("mainform", "Width");
            lblCropHeight.Text = lang.getFormTag("mainform", "Height");
            gbRotateFlip.Text = lang.getFormTag("mainform", "RotateFlip");
            cbRotateFlip.Items.AddRange(new object[] {
                lang.getFormTag("mainform", "RotateNoneFlipNone"),
                lang.getFormTag("mainform", "Rotate90FlipNone"),
                lang.getFormTag("mainform", "Rotate180FlipNone"),
                lang.getFormTag("mainform", "Rotate270FlipNone"),
                lang.getFormTag("mainform", "RotateNoneFlipX"),
                lang.getFormTag("mainform", "Rotate90FlipX"),
                lang.getFormTag("mainform", "RotateNoneFlipY"),
                lang.getFormTag("mainform", "Rotate270FlipX")});
            gbTextWatermark.Text = lang.getFormTag("mainform", "TextWatermark");
            lblText.Text = lang.getFormTag("mainform", "Text");
            lblFont.Text = lang.getFormTag("mainform", "Font");
            lblColor.Text = lang.getFormTag("mainform", "Color");
            lblTextPosition.Text = lang.getFormTag("mainform", "Position");
            cbTextPosition.Items.AddRange(new object[] {
                lang.getFormTag("mainform", "Custom"),
                lang.getFormTag("mainform", "TopLeft"),
                lang.getFormTag("mainform", "TopRight"),
                lang.getFormTag("mainform", "BottomLeft"),
                lang.getFormTag("mainform", "BottomRight")});
            lblTextTop.Text = lang.getFormTag("mainform", "Top");
            lblTextLeft.Text = lang.getFormTag("mainform", "Left");
            gbRename.Text = lang.getFormTag("mainform", "Rename");
            lblFilename.Text = lang.getFormTag("mainform", "Filename");
            lblSeparator.Text = lang.getFormTag("mainform", "Separator");
            lblCounterStart.Text = lang.getFormTag("mainform", "CounterStart");
            lblCounterDigits.Text = lang.getFormTag("mainform", "CounterDigits");
            gbConvert.Text = lang.getFormTag("mainform", "Convert");
            lblFormat.Text = lang.getFormTag("mainform", "Format");
            // The format names are not translated because they serve both as Convert.Format values
            // and as file extensions.
            cbFormat.Items.AddRange(new object[] { "jpeg", "png", "gif", "bmp", "tiff" });
            lblQuality.Text = lang.getFormTag("mainform", "Quality");
            // The translated description comes before the bar, and the patterns after it control
            // which files the dialog lists.
            openFileDialog.Filter = lang.getFormTag("mainform", "Images") + "|*.jpg;*.jpeg;*.png;*.gif;*.tiff;*.bmp";
            folderBrowserDialog.Description = lang.getFormTag("mainform", "ChooseFolder");
            ShowImageCount();
        }
    }
}

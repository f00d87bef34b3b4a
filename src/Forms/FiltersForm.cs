/*
 * Shows a modal preview dialog where five sliders adjust an image, and returns their final values.
 * The static Show builds the form and runs it. Only when OK is pressed does it copy the slider
 * values into a FilterResult, and the form is disposed afterwards. Every preview is rendered by
 * ImageProcessor.Adjust from the untouched original, so settings never compound. Each new preview
 * replaces and frees the previous one unless that one is the caller's bitmap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BImageStudio.Lib;

namespace BImageStudio.Forms
{    
    public partial class FiltersForm : Form
    {
        LanguageLib.LanguageLib lang;

        /// <summary>
        /// The caller's bitmap; every preview is computed from it and this form never disposes it.
        /// </summary>
        private Bitmap _originalImage;
        /// <summary>
        /// The bitmap on display: either the original or a preview made by Adjust, which this form
        /// then owns.
        /// </summary>
        private Bitmap _currentImage;

        public FiltersForm(LanguageLib.LanguageLib lang, Bitmap image, ProcessorConfig.FilterSet filter)
        {
            this.lang = lang;
            InitializeComponent();

            _originalImage = image;
            _currentImage = image;

            extendedImageViewer.Picture = image;

            // A value outside a slider's range makes the TrackBar throw
            // ArgumentOutOfRangeException. The ranges are brightness -20..20, contrast and gamma
            // 4..80, saturation 0..60 and hue -45..45.
            tbBrightness.Value = filter.Brightness;
            tbContrast.Value = filter.Contrast;
            tbSaturation.Value = filter.Saturation;
            tbHue.Value = filter.Hue;
            tbGamma.Value = filter.Gamma;

            ImageProcessor processor = new ImageProcessor();
            // Renders the first preview so the dialog opens with the stored settings already
            // applied.
            _currentImage = processor.Adjust(_originalImage, tbBrightness.Value, tbContrast.Value, tbSaturation.Value, tbHue.Value, tbGamma.Value);
            extendedImageViewer.Picture = _currentImage;
        }

        public static FilterResult Show(LanguageLib.LanguageLib lang, Bitmap image, ProcessorConfig.FilterSet filter)
        {
            using (var FiltersForm = new FiltersForm(lang, image, filter))
            {
                DialogResult result = FiltersForm.ShowDialog();
                
                FilterResult res = new FilterResult();
                // On Cancel or on closing the window, the result keeps Ok false and every value at
                // zero.
                if (result == DialogResult.OK)
                {
                    res.Ok = true;
                    res.Brightness = FiltersForm.tbBrightness.Value;
                    res.Contrast = FiltersForm.tbContrast.Value;
                    res.Saturation = FiltersForm.tbSaturation.Value;
                    res.Hue = FiltersForm.tbHue.Value;
                    res.Gamma = FiltersForm.tbGamma.Value;
                }

                return res;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Shows the original directly instead of rendering it. Setting Value from code raises
            // no MouseUp, so no preview is computed until a slider is next released, and that
            // later preview will not free the original.
            _currentImage = _originalImage;
            extendedImageViewer.Picture = _currentImage;

            tbBrightness.Value = 0;
            tbContrast.Value = 20;
            tbSaturation.Value = 20;
            tbHue.Value = 0;
            tbGamma.Value = 20;
        }

        /// <summary>
        /// Runs when any of the five sliders is released, not while dragging, so Adjust runs once
        /// per change.
        /// </summary>
        private void tbFilter_MouseUp(object sender, MouseEventArgs e)
        {
            ImageProcessor processor = new ImageProcessor();
            // Kept so it can be freed only after the viewer has been given the new preview.
            Bitmap previous = _currentImage;
            _currentImage = processor.Adjust(_originalImage, tbBrightness.Value, tbContrast.Value, tbSaturation.Value, tbHue.Value, tbGamma.Value);
            extendedImageViewer.Picture = _currentImage;
            // The caller's image stays; only an earlier preview is freed.
            if (previous != _originalImage)
            {
                previous.Dispose();
            }
        }

        private void FiltersForm_Load(object sender, EventArgs e)
        {
            LoadUILanguage();
        }

        private void LoadUILanguage()
        {
            btnReset.Text = lang.getFormTag("filter","Reset");
            btnOk.Text = lang.getFormTag("filter","Ok");
            btnCancel.Text = lang.getFormTag("filter","Cancel");
            lblBrightness.Text = lang.getFormTag("filter","Brightness");
            lblContrast.Text = lang.getFormTag("filter","Contrast");
            lblGamma.Text = lang.getFormTag("filter","Gamma");
            lblHue.Text = lang.getFormTag("filter","Hue");
            lblSaturation.Text = lang.getFormTag("filter","Saturation");
            this.Text = lang.getFormTag("filter","FilterTitle");
        }

    }
}

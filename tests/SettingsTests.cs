/*
 * Checks the settings dialogs that the main form opens: the resizer, the filters and the image
 * watermark. Each test registers a Ui.WhenShown handler that reads and sets the dialog's controls
 * and presses OK. It then clicks the button that opens the dialog and reads the form's
 * ProcessorConfig through Config to see what OK stored.
 */
using System.Drawing;
using System.Windows.Forms;
using BImageStudio.Forms;
using BImageStudio.Lib;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    [TestFixture]
    public class SettingsTests : FormTest
    {
        /// <summary>
        /// Read from the form's private config field on every use, so each assert sees what the
        /// dialog has just written.
        /// </summary>
        private ProcessorConfig Config
        {
            get { return Ui.Field<ProcessorConfig>(form, "config"); }
        }

        [Test]
        public void ResizerOpensOnTheConfiguredSizeAndOkKeepsTheNewOne()
        {
            string shownWidth = null, shownHeight = null;
            bool editable = false;
            Ui.WhenShown(delegate(Form f) { return f is ResizerForm; }, delegate(Form resizer)
            {
                shownWidth = Ui.Field<MaskedTextBox>(resizer, "txtWidth").Text;
                shownHeight = Ui.Field<MaskedTextBox>(resizer, "txtHeight").Text;
                editable = !Ui.Field<MaskedTextBox>(resizer, "txtWidth").ReadOnly && Ui.Field<RadioButton>(resizer, "rbCUSTOM").Checked;
                Ui.Field<MaskedTextBox>(resizer, "txtWidth").Text = "800";
                Ui.Field<CheckBox>(resizer, "chkFixProportion").Checked = false;
                Ui.Field<Button>(resizer, "btnOk").PerformClick();
            });
            Click("btnResize");

            // The dialog must open on the configured 640 × 480, with the custom option checked and
            // the width editable. After OK, the new width 800 is kept, the height stays 480 and
            // the proportion flag is stored as false.
            Assert.AreEqual("640", shownWidth);
            Assert.AreEqual("480", shownHeight);
            Assert.IsTrue(editable);
            Assert.AreEqual(800, Config.Resize.Width);
            Assert.AreEqual(480, Config.Resize.Height);
            Assert.IsFalse(Config.Resize.Fix);
        }

        [Test]
        public void ChoosingAPresetAfterCustomKeepsThePresetChecked()
        {
            bool checkedAfterClick = false;
            string width = null;
            Ui.WhenShown(delegate(Form f) { return f is ResizerForm; }, delegate(Form resizer)
            {
                RadioButton xga = Ui.Field<RadioButton>(resizer, "rbXGA");
                xga.Checked = true;
                checkedAfterClick = xga.Checked && !Ui.Field<RadioButton>(resizer, "rbCUSTOM").Checked;
                width = Ui.Field<MaskedTextBox>(resizer, "txtWidth").Text;
                Ui.Field<Button>(resizer, "btnOk").PerformClick();
            });
            Click("btnResize");

            // Checking the XGA preset must leave it checked, with custom unchecked, and fill in
            // 1024; OK then stores the preset's height of 768.
            Assert.IsTrue(checkedAfterClick);
            Assert.AreEqual("1024", width);
            Assert.AreEqual(768, Config.Resize.Height);
        }

        [Test]
        public void FiltersNeedASelectedImageAndOkKeepsTheirValues()
        {
            AddToList(Image("a.png", 20, 20, Color.Gray));
            string seen = null;
            // Matches any modal form. With nothing selected, the Filters button must open a
            // MessageBoxForm, which the handler closes.
            Ui.WhenShown(delegate(Form f) { return f.Modal; }, delegate(Form message)
            {
                seen = message.GetType().Name;
                message.Close();
            });
            Click("btnFilters");
            Assert.AreEqual("MessageBoxForm", seen);

            Select(0);
            Ui.WhenShown(delegate(Form f) { return f is FiltersForm; }, delegate(Form filters)
            {
                Ui.Field<TrackBar>(filters, "tbBrightness").Value = 10;
                Ui.Field<TrackBar>(filters, "tbHue").Value = -5;
                Ui.Field<Button>(filters, "btnOk").PerformClick();
            });
            Click("btnFilters");
            // Brightness 10 and hue -5 are stored as set, and the untouched contrast keeps 20.
            Assert.AreEqual(10, Config.Filter.Brightness);
            Assert.AreEqual(-5, Config.Filter.Hue);
            Assert.AreEqual(20, Config.Filter.Contrast);
        }

        [Test]
        public void ImageWatermarkDialogSetsImagePositionAndSize()
        {
            Config.WatermarkImage.Image = new Bitmap(40, 20);
            Ui.WhenShown(delegate(Form f) { return f is WatermarkImageForm; }, delegate(Form watermark)
            {
                Ui.Field<Button>(watermark, "btnUL").PerformClick();
                Ui.Field<TextBox>(watermark, "txtWidth").Text = "10";
                Ui.Field<TextBox>(watermark, "txtHeight").Text = "10";
                Ui.Field<Button>(watermark, "btnOk").PerformClick();
            });
            Click("btnWatermarkImage");
            // btnUL gives TopLeft. The 40 × 20 image asked to be 10 × 10 comes out 10 × 5: the
            // width is used, and the height follows the image's 2:1 proportion instead of the
            // typed 10.
            Assert.AreEqual(EPosition.TopLeft, Config.WatermarkImage.Position);
            Assert.AreEqual(new Size(10, 5), Config.WatermarkImage.Image.Size);
        }
    }
}

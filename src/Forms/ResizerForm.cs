/*
 * Runs a modal dialog that picks a target width and height, either from preset radio buttons or
 * from typed values, plus a keep-proportion flag. The preset buttons sit inside gbSize while the
 * custom button sits outside it, so Windows Forms does not uncheck them against each other; the
 * two CheckedChanged handlers do that by hand. Choosing a preset fills read-only boxes from that
 * button's caption. Choosing custom sets the boxes to 0 and makes them editable. Show returns the
 * values only when OK was pressed.
 */
using System;
using System.Windows.Forms;

namespace BImageStudio.Forms
{
    public partial class ResizerForm : Form
    {


        LanguageLib.LanguageLib lang;

        public ResizerForm(LanguageLib.LanguageLib lang, Boolean fix, Int32 width, Int32 height)
        {
            this.lang = lang;

            InitializeComponent();                       
            chkFixProportion.Checked = fix;

            // A zero in either dimension falls back to 640x480. The designer has already checked
            // rbVGA, so setting it again raises no CheckedChanged, and the boxes must be filled
            // here.
            if (width == 0 || height == 0)
            {
                rbVGA.Checked = true;
                txtHeight.Text = "480";
                txtWidth.Text = "640";
            }
            else
            {
                // Checking rbCUSTOM clears the boxes, so the size is written after it.
                rbCUSTOM.Checked = true;
                txtHeight.Text = height.ToString();
                txtWidth.Text = width.ToString();
            }
        }



        public static ResizerResult Show(LanguageLib.LanguageLib lang, Boolean fix, Int32 width, Int32 height)
        {
            using (ResizerForm resizer = new ResizerForm(lang, fix, width, height))
            {
                DialogResult result = resizer.ShowDialog();
                ResizerResult res = new ResizerResult();
                if (result == DialogResult.OK)
                {
                    res.Ok = true;
                    res.Fix = resizer.chkFixProportion.Checked;
                    // TryParse writes 0 when the text is not a number, so an empty or non-numeric
                    // box yields a zero dimension.
                    Int32.TryParse(resizer.txtWidth.Text, out res.Width);
                    Int32.TryParse(resizer.txtHeight.Text, out res.Height);
                }

                return res;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbCUSTOM_CheckedChanged(object sender, EventArgs e)
        {            
            if (!rbCUSTOM.Checked)
            {
                return;
            }
            // Every control in gbSize is cast to RadioButton, so adding any other control type
            // there would throw InvalidCastException. Each uncheck re-enters
            // rbSize_CheckedChanged, which returns at once.
            foreach (RadioButton rb in this.gbSize.Controls)
            {
                rb.Checked = false;
            }

            txtHeight.ReadOnly = false;
            txtWidth.ReadOnly = false;

            txtHeight.Text = "0";
            txtWidth.Text = "0";
        }
        

        private void rbSize_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a preset raises this too; only the one being checked fills the boxes.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            // Unchecking custom runs rbCUSTOM_CheckedChanged, which returns early, so only the
            // assignments below write the boxes.
            rbCUSTOM.Checked = false;
            foreach (RadioButton rb in gbSize.Controls)
            {
                if (rb.Name != ((RadioButton)sender).Name)
                {
                    rb.Checked = false;
                }
            }

            // The caption's first space-separated token must be WIDTHxHEIGHT with a lowercase x.
            // For example "800x600 (SVGA)" gives "800" and "600"; a caption without an x throws
            // IndexOutOfRangeException.
            string size = ((RadioButton)sender).Text.Split(" ".ToCharArray())[0];
            string width = size.Split("x".ToCharArray())[0];
            string height = size.Split("x".ToCharArray())[1];

            txtHeight.ReadOnly = true;
            txtWidth.ReadOnly = true;

            txtHeight.Text = height;
            txtWidth.Text = width;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ResizerForm_Load(object sender, EventArgs e)
        {
            LoadUILanguage();
        }

        /// <summary>
        /// Only the group box, custom button, labels, checkbox, buttons and title are translated.
        /// The preset captions keep their resource text, which rbSize_CheckedChanged parses.
        /// </summary>
        private void LoadUILanguage()
        {
            gbSize.Text = lang.getFormTag("resizer","StandardSizes");
            rbCUSTOM.Text = lang.getFormTag("resizer","Custom");
            lblWidth.Text = lang.getFormTag("resizer","Width");
            lblHeight.Text = lang.getFormTag("resizer","Height");
            chkFixProportion.Text = lang.getFormTag("resizer","FixProportion");
            btnOk.Text = lang.getFormTag("resizer","Ok");
            btnCancel.Text = lang.getFormTag("resizer","Cancel");
            this.Text = lang.getFormTag("resizer","Resize");
        }
    }
}

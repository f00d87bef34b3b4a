/*
 * A modal dialog lets the user pick a watermark picture, resize it and choose where it sits, then
 * hands those choices back to the caller. The static Show builds the form from the caller's
 * picture, position and margins and runs it modally. It copies the picture, position and margins
 * into an ImageWatermarkResult only when the dialog ends with OK. Two pictures are kept:
 * OriginalImage is the source for every resize and MyImage is the shown and returned result.
 * Pictures made inside the form are disposed once something replaces them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BImageStudio.Lib;
using LanguageLib;

namespace BImageStudio.Forms {
    public class WatermarkImageForm : Form {

        private System.ComponentModel.IContainer components = null;
        private Label lblResizeImage;
        private Button btnUL;
        private Button btnUR;
        private Button btnBR;
        private Button btnBL;
        private Button btnCustom;
        private Panel panelPosition;
        private Label lblPosition;
        private Button btnCancel;
        private Button btnOk;
        private FontDialog fontDialog;
        private ColorDialog colorDialog;
        private TextBox txtLeftMargin;
        private Label lblCustomPosition;
        private TextBox txtTopMargin;
        private Label lblLeftMargin;
        private Label lblTopMargin;
        private PictureBox pictureBox;
        private Button btnRemoveImage;
        private Button btnOpenImage;
        private Label lblHeight;
        private Label lblWidth;
        private TextBox txtHeight;
        private TextBox txtWidth;
        private CheckBox chkFixProportion;

        LanguageLib.LanguageLib lang;
        /// <summary>
        /// Source for every resize. It may be the caller's own bitmap, so the form never disposes
        /// it.
        /// </summary>
        Bitmap OriginalImage;
        /// <summary>
        /// Picture shown in pictureBox and returned by Show. It is the same object as OriginalImage
        /// until a resize or an opened file replaces it.
        /// </summary>
        Bitmap MyImage;

        /// <summary>
        /// Filled from the margin text boxes and returned whatever position is selected.
        /// </summary>
        int TopMargin;
        int LeftMargin;

        EPosition MyPosition;

        /// <summary>
        /// Only the designer container is released here; MyImage is left alone because Show hands
        /// it to the caller after the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WatermarkImageForm));
            this.lblResizeImage = new Label();
            this.btnUL = new Button();
            this.btnUR = new Button();
            this.btnBR = new Button();
            this.btnBL = new Button();
            this.btnCustom = new Button();
            this.panelPosition = new Panel();
            this.lblPosition = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.fontDialog = new FontDialog();
            this.colorDialog = new ColorDialog();
            this.txtLeftMargin = new TextBox();
            this.lblCustomPosition = new Label();
            this.txtTopMargin = new TextBox();
            this.lblLeftMargin = new Label();
            this.lblTopMargin = new Label();
            this.pictureBox = new PictureBox();
            this.btnRemoveImage = new Button();
            this.btnOpenImage = new Button();
            this.lblHeight = new Label();
            this.lblWidth = new Label();
            this.txtHeight = new TextBox();
            this.txtWidth = new TextBox();
            this.chkFixProportion = new CheckBox();
            this.panelPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblResizeImage
            // 
            this.lblResizeImage.BackColor = Color.FromArgb(32, 32, 32);
            resources.ApplyResources(this.lblResizeImage, "lblResizeImage");
            this.lblResizeImage.ForeColor = Color.White;
            this.lblResizeImage.Name = "lblResizeImage";
            // 
            // btnUL
            // 
            this.btnUL.BackColor = Color.Transparent;
            this.btnUL.FlatAppearance.BorderColor = Color.White;
            this.btnUL.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnUL, "btnUL");
            this.btnUL.ForeColor = Color.White;
            this.btnUL.Name = "btnUL";
            this.btnUL.UseVisualStyleBackColor = false;
            this.btnUL.Click += new EventHandler(this.btnUL_Click);
            // 
            // btnUR
            // 
            this.btnUR.BackColor = Color.Transparent;
            this.btnUR.FlatAppearance.BorderColor = Color.White;
            this.btnUR.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnUR, "btnUR");
            this.btnUR.ForeColor = Color.White;
            this.btnUR.Name = "btnUR";
            this.btnUR.UseVisualStyleBackColor = false;
            this.btnUR.Click += new EventHandler(this.btnUR_Click);
            // 
            // btnBR
            // 
            this.btnBR.BackColor = Color.DodgerBlue;
            this.btnBR.FlatAppearance.BorderColor = Color.White;
            this.btnBR.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnBR, "btnBR");
            this.btnBR.ForeColor = Color.White;
            this.btnBR.Name = "btnBR";
            this.btnBR.UseVisualStyleBackColor = false;
            this.btnBR.Click += new EventHandler(this.btnBR_Click);
            // 
            // btnBL
            // 
            this.btnBL.BackColor = Color.Transparent;
            this.btnBL.FlatAppearance.BorderColor = Color.White;
            this.btnBL.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnBL, "btnBL");
            this.btnBL.ForeColor = Color.White;
            this.btnBL.Name = "btnBL";
            this.btnBL.UseVisualStyleBackColor = false;
            this.btnBL.Click += new EventHandler(this.btnBL_Click);
            // 
            // btnCustom
            // 
            this.btnCustom.BackColor = Color.Transparent;
            this.btnCustom.FlatAppearance.BorderColor = Color.White;
            this.btnCustom.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnCustom, "btnCustom");
            this.btnCustom.ForeColor = Color.White;
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.UseVisualStyleBackColor = false;
            this.btnCustom.Click += new EventHandler(this.btnCustom_Click);
            // 
            // panelPosition
            // 
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.Controls.Add(this.btnUL);
            this.panelPosition.Controls.Add(this.btnCustom);
            this.panelPosition.Controls.Add(this.btnBR);
            this.panelPosition.Controls.Add(this.btnUR);
            this.panelPosition.Controls.Add(this.btnBL);
            this.panelPosition.Name = "panelPosition";
            // 
            // lblPosition
            // 
            this.lblPosition.BackColor = Color.FromArgb(32, 32, 32);
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.ForeColor = Color.White;
            this.lblPosition.Name = "lblPosition";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = Color.Black;
            this.btnCancel.FlatAppearance.BorderSize = 3;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = Color.Black;
            this.btnOk.FlatAppearance.BorderSize = 3;
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // txtLeftMargin
            // 
            resources.ApplyResources(this.txtLeftMargin, "txtLeftMargin");
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.TextChanged += new EventHandler(this.txtLeftMargin_TextChanged);
            // 
            // lblCustomPosition
            // 
            this.lblCustomPosition.BackColor = Color.FromArgb(32, 32, 32);
            resources.ApplyResources(this.lblCustomPosition, "lblCustomPosition");
            this.lblCustomPosition.ForeColor = Color.White;
            this.lblCustomPosition.Name = "lblCustomPosition";
            // 
            // txtTopMargin
            // 
            resources.ApplyResources(this.txtTopMargin, "txtTopMargin");
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.TextChanged += new EventHandler(this.txtTopMargin_TextChanged);
            // 
            // lblLeftMargin
            // 
            this.lblLeftMargin.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblLeftMargin, "lblLeftMargin");
            this.lblLeftMargin.ForeColor = Color.Black;
            this.lblLeftMargin.Name = "lblLeftMargin";
            // 
            // lblTopMargin
            // 
            this.lblTopMargin.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblTopMargin, "lblTopMargin");
            this.lblTopMargin.ForeColor = Color.Black;
            this.lblTopMargin.Name = "lblTopMargin";
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = Color.White;
            resources.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            // 
            // btnRemoveImage
            // 
            this.btnRemoveImage.FlatAppearance.BorderColor = Color.Black;
            this.btnRemoveImage.FlatAppearance.BorderSize = 3;
            this.btnRemoveImage.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnRemoveImage, "btnRemoveImage");
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.UseVisualStyleBackColor = true;
            this.btnRemoveImage.Click += new EventHandler(this.btnRemoveImage_Click);
            // 
            // btnOpenImage
            // 
            this.btnOpenImage.FlatAppearance.BorderColor = Color.Black;
            this.btnOpenImage.FlatAppearance.BorderSize = 3;
            this.btnOpenImage.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.btnOpenImage, "btnOpenImage");
            this.btnOpenImage.Name = "btnOpenImage";
            this.btnOpenImage.UseVisualStyleBackColor = true;
            this.btnOpenImage.Click += new EventHandler(this.btnOpenImage_Click);
            // 
            // lblHeight
            // 
            this.lblHeight.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.ForeColor = Color.Black;
            this.lblHeight.Name = "lblHeight";
            // 
            // lblWidth
            // 
            this.lblWidth.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.ForeColor = Color.Black;
            this.lblWidth.Name = "lblWidth";
            // 
            // txtHeight
            // 
            resources.ApplyResources(this.txtHeight, "txtHeight");
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.TextChanged += new EventHandler(this.txtHeight_TextChanged);
            // 
            // txtWidth
            // 
            resources.ApplyResources(this.txtWidth, "txtWidth");
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.TextChanged += new EventHandler(this.txtWidth_TextChanged);
            // 
            // chkFixProportion
            // 
            resources.ApplyResources(this.chkFixProportion, "chkFixProportion");
            this.chkFixProportion.Checked = true;
            this.chkFixProportion.CheckState = CheckState.Checked;
            this.chkFixProportion.Name = "chkFixProportion";
            this.chkFixProportion.UseVisualStyleBackColor = true;
            // 
            // WatermarkImageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(230, 230, 230);
            this.ControlBox = false;
            this.Controls.Add(this.chkFixProportion);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.btnRemoveImage);
            this.Controls.Add(this.btnOpenImage);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTopMargin);
            this.Controls.Add(this.lblLeftMargin);
            this.Controls.Add(this.txtTopMargin);
            this.Controls.Add(this.lblCustomPosition);
            this.Controls.Add(this.txtLeftMargin);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.panelPosition);
            this.Controls.Add(this.lblResizeImage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "WatermarkImageForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.WatermarkImageForm_Load);
            this.panelPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public WatermarkImageForm(LanguageLib.LanguageLib lang, Bitmap image, EPosition position, int topMargin, int leftMargin) {
            InitializeComponent();

            this.lang = lang;
            // Both fields point at the same bitmap, so resizeImage sees previous == OriginalImage
            // on its first run and does not dispose the caller's picture.
            this.OriginalImage = image;
            this.MyImage = image;
            this.MyPosition = position;
            this.TopMargin = topMargin;
            this.LeftMargin = leftMargin;

            this.pictureBox.Image = MyImage;

            switch (this.MyPosition) {
                case EPosition.BottomLeft:
                    this.changePositionButton(this.btnBL);
                    break;
                case EPosition.BottomRight:
                    this.changePositionButton(this.btnBR);
                    break;
                case EPosition.TopLeft:
                    this.changePositionButton(this.btnUL);
                    break;
                case EPosition.TopRight:
                    this.changePositionButton(this.btnUR);
                    break;
                // Custom goes through the click handler rather than changePositionButton alone, so
                // the margin boxes are enabled as well as highlighted.
                case EPosition.Custom:
                    this.btnCustom_Click(this.btnCustom, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// If the dialog ends any way other than OK, the result is returned with only its default
        /// values.
        /// </summary>
        public static ImageWatermarkResult Show(LanguageLib.LanguageLib lang, Bitmap image, EPosition position, int topMargin, int leftMargin) {
            using (WatermarkImageForm f = new WatermarkImageForm(lang, image, position, topMargin, leftMargin)) {
                DialogResult result = f.ShowDialog();

                ImageWatermarkResult ret = new ImageWatermarkResult();

                if (result == DialogResult.OK) {
                    ret.Ok = true;
                    ret.Image = f.MyImage;
                    ret.Position = f.MyPosition;
                    ret.TopMargin = f.TopMargin;
                    ret.LeftMargin = f.LeftMargin;
                }

                return ret;
            }
        }

        /// <summary>
        /// The foreach casts every panel child to Button, which holds because InitializeComponent
        /// adds only the five position buttons. The chosen button keeps DodgerBlue on hover, and
        /// the margin boxes are disabled for every position.
        /// </summary>
        private void changePositionButton(Button b) {
            foreach (Button ctl in this.panelPosition.Controls) {
                ctl.BackColor = Color.Transparent;
                ctl.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            }

            b.BackColor = Color.DodgerBlue;
            b.FlatAppearance.MouseOverBackColor = Color.DodgerBlue;

            this.txtLeftMargin.Enabled = false;
            this.txtTopMargin.Enabled = false;

        }

        private void btnUL_Click(object sender, EventArgs e) {
            this.changePositionButton((Button)sender);
            this.MyPosition = EPosition.TopLeft;
        }

        private void btnUR_Click(object sender, EventArgs e) {
            this.changePositionButton((Button)sender);
            this.MyPosition = EPosition.TopRight;
        }

        private void btnBL_Click(object sender, EventArgs e) {
            this.changePositionButton((Button)sender);
            this.MyPosition = EPosition.BottomLeft;
        }

        private void btnBR_Click(object sender, EventArgs e) {
            this.changePositionButton((Button)sender);
            this.MyPosition = EPosition.BottomRight;
        }

        /// <summary>
        /// The enabling comes after changePositionButton because that call disables both margin
        /// boxes; swapping the order would leave them disabled.
        /// </summary>
        private void btnCustom_Click(object sender, EventArgs e) {
            this.changePositionButton((Button)sender);
            this.MyPosition = EPosition.Custom;

            this.txtLeftMargin.Enabled = true;
            this.txtTopMargin.Enabled = true;
        }

        /// <summary>
        /// btnOk and btnCancel carry DialogResult values, so closing here makes ShowDialog in Show
        /// return OK or Cancel.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// TryParse leaves 0 when the text is not a whole number. The text is then written back
        /// normalized, for example "12a" becomes "0" and "007" becomes "7", and TopMargin takes the
        /// same value.
        /// </summary>
        private void txtTopMargin_TextChanged(object sender, EventArgs e) {
            int v;
            int.TryParse(this.txtTopMargin.Text, out v);
            this.txtTopMargin.Text = v.ToString();
            this.TopMargin = v;
        }

        private void txtLeftMargin_TextChanged(object sender, EventArgs e) {
            int v;
            int.TryParse(this.txtLeftMargin.Text, out v);
            this.txtLeftMargin.Text = v.ToString();
            this.LeftMargin = v;
        }

        private void btnOpenImage_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            // The localized label is joined to the extension list with "|", giving one filter
            // entry for all listed image types.
            ofd.Filter = this.lang.getFormTag("watermarkimage", "Images") + "|*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tiff";

            if (ofd.ShowDialog() == DialogResult.OK) {
                // A picture other than OriginalImage was made here, so it is freed once replaced.
                Bitmap previous = this.MyImage != this.OriginalImage ? this.MyImage : null;
                // Read from memory, so the file is not held open while the picture is in use.
                this.OriginalImage = (Bitmap)Bitmap.FromStream(new MemoryStream(File.ReadAllBytes(ofd.FileName)));
                // A clone is used so that MyImage differs from OriginalImage, which lets a later
                // resize or open dispose it.
                this.MyImage = (Bitmap)this.OriginalImage.Clone();
                this.pictureBox.Image = this.MyImage;
                if (previous != null) {
                    previous.Dispose();
                }
            }
            ofd.Dispose();
        }

        /// <summary>
        /// With both fields null, resizeImage returns early, and an OK result carries a null Image.
        /// </summary>
        private void btnRemoveImage_Click(object sender, EventArgs e) {
            this.OriginalImage = null;
            this.MyImage = null;
            this.pictureBox.Image = this.MyImage;
        }

        private void txtWidth_TextChanged(object sender, EventArgs e) {
            this.resizeImage();
        }
        /// <summary>
        /// Both boxes are parsed and written back as numbers, for example "" becomes "0". Nothing
        /// is resized while either value is below 1 or no picture is loaded. The picture is always
        /// resized from OriginalImage, so with 400 then 200 the second pass starts again from the
        /// source rather than from the 400-wide result. fixProportion is passed on to
        /// ImageProcessor.Resize.
        /// </summary>
        private void resizeImage() {
            int width;
            int height;

            int.TryParse(this.txtWidth.Text, out width);
            int.TryParse(this.txtHeight.Text, out height);

            this.txtWidth.Text = width.ToString();
            this.txtHeight.Text = height.ToString();

            bool fixProportion = this.chkFixProportion.Checked;

            if (width < 1 || height < 1) {
                return;
            }

            if (this.OriginalImage == null) {
                return;
            }

            ImageProcessor ip = new ImageProcessor();
            Bitmap previous = this.MyImage;
            this.MyImage = ip.Resize(this.OriginalImage, width, height, fixProportion);
            // The new picture is shown before the old one is disposed, so the box never holds a
            // disposed bitmap.
            this.pictureBox.Image = this.MyImage;
            // OriginalImage may be the caller's picture; an earlier resize was made here.
            if (previous != this.OriginalImage) {
                previous.Dispose();
            }
        }

        private void txtHeight_TextChanged(object sender, EventArgs e) {
            this.resizeImage();
        }

        /// <summary>
        /// The language texts are applied on Load, replacing the texts that InitializeComponent
        /// read from resources.
        /// </summary>
        private void WatermarkImageForm_Load(object sender, EventArgs e) {
            this.LoadUILanguage();
        }

        private void LoadUILanguage() {
            this.Text = lang.getFormTag("watermarkimage", "WatermarkImage");
            this.chkFixProportion.Text = lang.getFormTag("watermarkimage", "FixProportion");
            this.btnBL.Text = lang.getFormTag("watermarkimage", "BottomLeft");
            this.btnBR.Text = lang.getFormTag("watermarkimage", "BottomRight");
            this.btnCancel.Text = lang.getFormTag("watermarkimage", "Cancel");
            this.btnCustom.Text = lang.getFormTag("watermarkimage", "Custom");
            this.btnOk.Text = lang.getFormTag("watermarkimage", "Ok");
            this.btnOpenImage.Text = lang.getFormTag("watermarkimage", "OpenImage");
            this.btnRemoveImage.Text = lang.getFormTag("watermarkimage", "RemoveImage");
            this.btnUL.Text = lang.getFormTag("watermarkimage", "UpperLeft");
            this.btnUR.Text = lang.getFormTag("watermarkimage", "UpperRight");
            this.lblCustomPosition.Text = lang.getFormTag("watermarkimage", "CustomPosition");
            this.lblHeight.Text = lang.getFormTag("watermarkimage", "Height");
            this.lblLeftMargin.Text = lang.getFormTag("watermarkimage", "LeftMargin");
            this.lblPosition.Text = lang.getFormTag("watermarkimage", "Position");
            this.lblResizeImage.Text = lang.getFormTag("watermarkimage", "ResizeImage");
            this.lblTopMargin.Text = lang.getFormTag("watermarkimage", "TopMargin");
            this.lblWidth.Text = lang.getFormTag("watermarkimage", "Width");
        }
    }
}

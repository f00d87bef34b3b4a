/*
 * Displays an image's file and camera details as fifteen caption and value label pairs in a small
 * dialog. The caller passes each value as a preformatted string. The constructor builds the labels
 * through InitializeComponent and copies the strings into the value labels. When the form loads,
 * LoadUILanguage replaces the caption texts and the window title with strings looked up through
 * the language object. A mouse click on the form or on any label closes it, since the dialog shows
 * no control box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanguageLib;

namespace BImageStudio.Forms
{
    public class ImageMoreInfo : Form
    {
        /// <summary>
        /// The language source used on Load. LoadUILanguage calls it for every caption, so it must
        /// be set by then.
        /// </summary>
        LanguageLib.LanguageLib lang;
        /// <summary>
        /// These fields hold copies of the constructor arguments and are read only while the
        /// constructor fills the value labels.
        /// </summary>
        private string _fileName, _fileSize, _fileType, _dimension, _resolution, _aperture;
        private string _artist, _copyright, _dateTaken, _dateCreated, _dateModified, _equipmentModel;
        private string _exposure, _fNumber, _iso, _shutterSpeed;

        private IContainer components;
        private Label txtFileType, lblFileType, txtFileSize, lblFileSize;
        private Label txtDimension, lblDimension, txtResolution, lblResolution;
        private Label txtTaken, lblTaken, txtCreated, lblCreated, txtModified, lblModified;
        private Label txtArtist, lblArtist, txtCopyright, lblCopyright;
        private Label txtISO, lblIso, txtShutter, lblShutter;
        private Label txtAperture, labelAperture, txtF, labelF;
        private Label txtCamera, lblCamera, txtExposure, lblExposure;

        public ImageMoreInfo(LanguageLib.LanguageLib lang, string fileName, string fileSize, string fileType,
            string dimension, string resolution, string aperture, string artist, string copyright,
            string dateTaken, string dateCreated, string dateModified, string equipmentModel,
            string exposure, string fNumber, string iso, string shutterSpeed)
        {
            // InitializeComponent must run first because it creates the labels that the
            // assignments below write into. Before it runs, those fields are null.
            InitializeComponent();
            this.lang = lang;

            this._fileName = fileName;
            this._fileSize = fileSize;
            this._fileType = fileType;
            this._dimension = dimension;
            this._resolution = resolution;
            this._aperture = aperture;
            this._artist = artist;
            this._copyright = copyright;
            this._dateTaken = dateTaken;
            this._dateCreated = dateCreated;
            this._dateModified = dateModified;
            this._equipmentModel = equipmentModel;
            this._exposure = exposure;
            this._fNumber = fNumber;
            this._iso = iso;
            this._shutterSpeed = shutterSpeed;

            // The file name stays as the title only until Load, when LoadUILanguage sets Text to
            // the localized "ImageInfo" entry.
            this.Text = this._fileName;
            this.txtFileSize.Text = this._fileSize;
            this.txtFileType.Text = this._fileType;
            this.txtDimension.Text = this._dimension;
            this.txtResolution.Text = this._resolution;
            this.txtAperture.Text = this._aperture;
            this.txtArtist.Text = this._artist;
            this.txtCopyright.Text = this._copyright;
            this.txtTaken.Text = this._dateTaken;
            this.txtCreated.Text = this._dateCreated;
            this.txtModified.Text = this._dateModified;
            this.txtCamera.Text = this._equipmentModel;
            this.txtExposure.Text = this._exposure;
            this.txtF.Text = this._fNumber;
            this.txtISO.Text = this._iso;
            this.txtShutter.Text = this._shutterSpeed;
        }

        /// <summary>
        /// Only the captions and the title are looked up here. The value labels keep the strings
        /// the caller passed in.
        /// </summary>
        private void LoadUILanguage()
        {
            lblArtist.Text = lang.getFormTag("imageinfo", "Artist");
            lblCamera.Text = lang.getFormTag("imageinfo", "Camera");
            lblCopyright.Text = lang.getFormTag("imageinfo", "Copyright");
            lblCreated.Text = lang.getFormTag("imageinfo", "Created");
            lblDimension.Text = lang.getFormTag("imageinfo", "Dimension");
            lblExposure.Text = lang.getFormTag("imageinfo", "Exposure");
            lblFileSize.Text = lang.getFormTag("imageinfo", "FileSize");
            lblFileType.Text = lang.getFormTag("imageinfo", "FileType");
            lblIso.Text = lang.getFormTag("imageinfo", "Iso");
            lblModified.Text = lang.getFormTag("imageinfo", "Modified");
            lblResolution.Text = lang.getFormTag("imageinfo", "Resolution");
            lblShutter.Text = lang.getFormTag("imageinfo", "Shutter");
            lblTaken.Text = lang.getFormTag("imageinfo", "Taken");
            labelAperture.Text = lang.getFormTag("imageinfo", "Aperture");
            labelF.Text = lang.getFormTag("imageinfo", "F");
            this.Text = lang.getFormTag("imageinfo", "ImageInfo");
        }

        /// <summary>
        /// This handler is attached to the form and to every label. A click over a child label
        /// raises that label's event, not the form's, so each label needs it for clicks anywhere to
        /// close the dialog.
        /// </summary>
        private void ImageMoreInfo_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void ImageMoreInfo_Load(object sender, EventArgs e)
        {
            LoadUILanguage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Properties set before ApplyResources are overwritten by any resource entry with the same
        /// name, such as text, location or size. AutoEllipsis truncates long values with an
        /// ellipsis instead of letting them overflow the label.
        /// </summary>
        private void SetupValueLabel(ComponentResourceManager resources, Label label, string name)
        {
            label.AutoEllipsis = true;
            label.BorderStyle = BorderStyle.FixedSingle;
            label.ForeColor = Color.Black;
            resources.ApplyResources(label, name);
            label.Name = name;
            label.MouseClick += ImageMoreInfo_MouseClick;
        }

        /// <summary>
        /// This follows the same order as SetupValueLabel, but styles the label as a caption with
        /// white text on a dark background and no border.
        /// </summary>
        private void SetupCaptionLabel(ComponentResourceManager resources, Label label, string name)
        {
            label.AutoEllipsis = true;
            label.BackColor = Color.FromArgb(32, 32, 32);
            label.ForeColor = Color.White;
            resources.ApplyResources(label, name);
            label.Name = name;
            label.MouseClick += ImageMoreInfo_MouseClick;
        }

        /// <summary>
        /// SuspendLayout defers layout while thirty labels are created, styled and added in pairs.
        /// ResumeLayout(false) then lifts the suspension without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageMoreInfo));
            txtFileType = new Label();
            lblFileType = new Label();
            txtFileSize = new Label();
            lblFileSize = new Label();
            txtDimension = new Label();
            lblDimension = new Label();
            txtResolution = new Label();
            lblResolution = new Label();
            txtTaken = new Label();
            lblTaken = new Label();
            txtCreated = new Label();
            lblCreated = new Label();
            txtModified = new Label();
            lblModified = new Label();
            txtArtist = new Label();
            lblArtist = new Label();
            txtCopyright = new Label();
            lblCopyright = new Label();
            txtISO = new Label();
            lblIso = new Label();
            txtShutter = new Label();
            lblShutter = new Label();
            txtAperture = new Label();
            labelAperture = new Label();
            txtF = new Label();
            labelF = new Label();
            txtCamera = new Label();
            lblCamera = new Label();
            txtExposure = new Label();
            lblExposure = new Label();
            this.SuspendLayout();

            SetupValueLabel(resources, txtFileType, "txtFileType");
            SetupCaptionLabel(resources, lblFileType, "lblFileType");
            SetupValueLabel(resources, txtFileSize, "txtFileSize");
            SetupCaptionLabel(resources, lblFileSize, "lblFileSize");
            SetupValueLabel(resources, txtDimension, "txtDimension");
            SetupCaptionLabel(resources, lblDimension, "lblDimension");
            SetupValueLabel(resources, txtResolution, "txtResolution");
            SetupCaptionLabel(resources, lblResolution, "lblResolution");
            SetupValueLabel(resources, txtTaken, "txtTaken");
            SetupCaptionLabel(resources, lblTaken, "lblTaken");
            SetupValueLabel(resources, txtCreated, "txtCreated");
            SetupCaptionLabel(resources, lblCreated, "lblCreated");
            SetupValueLabel(resources, txtModified, "txtModified");
            SetupCaptionLabel(resources, lblModified, "lblModified");
            SetupValueLabel(resources, txtArtist, "txtArtist");
            SetupCaptionLabel(resources, lblArtist, "lblArtist");
            SetupValueLabel(resources, txtCopyright, "txtCopyright");
            SetupCaptionLabel(resources, lblCopyright, "lblCopyright");
            SetupValueLabel(resources, txtISO, "txtISO");
            SetupCaptionLabel(resources, lblIso, "lblIso");
            SetupValueLabel(resources, txtShutter, "txtShutter");
            SetupCaptionLabel(resources, lblShutter, "lblShutter");
            SetupValueLabel(resources, txtAperture, "txtAperture");
            SetupCaptionLabel(resources, labelAperture, "labelAperture");
            SetupValueLabel(resources, txtF, "txtF");
            SetupCaptionLabel(resources, labelF, "labelF");
            SetupValueLabel(resources, txtCamera, "txtCamera");
            SetupCaptionLabel(resources, lblCamera, "lblCamera");
            SetupValueLabel(resources, txtExposure, "txtExposure");
            SetupCaptionLabel(resources, lblExposure, "lblExposure");

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.AddRange(new Control[]
            {
                txtExposure, lblExposure,
                txtISO, lblIso,
                txtShutter, lblShutter,
                txtAperture, labelAperture,
                txtF, labelF,
                txtCamera, lblCamera,
                txtCopyright, lblCopyright,
                txtArtist, lblArtist,
                txtModified, lblModified,
                txtCreated, lblCreated,
                txtTaken, lblTaken,
                txtResolution, lblResolution,
                txtDimension, lblDimension,
                txtFileSize, lblFileSize,
                txtFileType, lblFileType
            });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageMoreInfo";
            this.Opacity = 0.95;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += ImageMoreInfo_Load;
            this.MouseClick += ImageMoreInfo_MouseClick;
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows one image from an ImageListViewItem, with its file details in a side panel and more
 * metadata in a separate window. The constructor copies the item's metadata into string fields
 * once, loads the bitmap and fills the panel; if any step throws, the panel shows the file name
 * and a fixed message in the other value labels. The Load handler then sets the localized
 * captions, a double-click on the picture hides or shows the panel, and the button passes the
 * stored strings on to ImageMoreInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Manina.Windows.Forms;

namespace BImageStudio.Forms
{
    public partial class ImageViewer : Form
    {
        private LanguageLib.LanguageLib lang;
        private string _fileName;
        private string _fileSize;
        private string _fileType;
        private string _dimension;
        private string _resolution;
        private string _aperture;
        private string _artist;
        private string _copyright;
        private string _dateTaken;
        private string _dateCreated;
        private string _dateModified;
        private string _equipmentModel;
        private string _exposure;
        private string _fNumber;
        private string _iso;
        private string _shutterSpeed;

        public ImageViewer(LanguageLib.LanguageLib lang, Manina.Windows.Forms.ImageListViewItem item)
        {
            InitializeComponent();
            this.lang = lang;
            try
            {
                this._fileName = new System.IO.FileInfo(item.FileName).Name;
                // Integer division truncates toward zero, so 1500 bytes shows "1 KB" and any file
                // under 1024 bytes shows "0 KB".
                this._fileSize = (item.FileSize / 1024).ToString() + " KB";
                this._fileType = item.FileType.ToUpperInvariant();
                this._dimension = item.Dimensions.Width.ToString() + "x" + item.Dimensions.Height.ToString();
                this._resolution = item.Resolution.Width.ToString() + "x" + item.Resolution.Height.ToString();
                this._aperture = item.Aperture;
                this._artist = item.Artist;
                this._copyright = item.Copyright;
                this._dateTaken = item.DateTaken.ToString();
                this._dateCreated = item.DateCreated.ToString();
                this._dateModified = item.DateModified.ToString();
                this._equipmentModel = item.EquipmentModel;
                this._exposure = item.ExposureTime;
                this._fNumber = item.FNumber.ToString();
                this._iso = item.ISOSpeed.ToString();
                this._shutterSpeed = item.ShutterSpeed;

                // The bitmap is loaded only after every metadata field is captured, so a file that
                // cannot be opened as an image still leaves those strings filled for the info
                // window.
                this.extendedImageViewer.Picture = new Bitmap(item.FileName);

                this.txtDimension.Text = this._dimension;
                this.txtFilesize.Text = this._fileSize;
                this.txtFileType.Text = this._fileType;
                this.txtResolution.Text = this._resolution;
                this.txtFilename.Text = this._fileName;
            }
            catch (Exception)
            {
                // Fields assigned before the exception keep their values and later ones stay null;
                // ImageMoreInfo receives them in that state.
                this._fileName = new System.IO.FileInfo(item.FileName).Name;

                this.txtDimension.Text = "Invalid Image";
                this.txtFilesize.Text = "Invalid Image";
                this.txtFileType.Text = "Invalid Image";
                this.txtResolution.Text = "Invalid Image";
                this.txtFilename.Text = this._fileName;
            }
        }

        private void extendedImageViewer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The panel with the file details toggles on each double-click, which gives the
            // picture the full width.
            this.splitContainer1.Panel2Collapsed = !this.splitContainer1.Panel2Collapsed;
        }

        private void btnShowInfo_Click(object sender, EventArgs e)
        {
            // The window receives the strings captured in the constructor, so it never rereads the
            // item.
            ImageMoreInfo iminfo = new ImageMoreInfo(this.lang,this._fileName,this._fileSize,this._fileType,this._dimension,this._resolution,this._aperture,this._artist,this._copyright,this._dateTaken,this._dateCreated,this._dateModified,this._equipmentModel,this._exposure,this._fNumber,this._iso,this._shutterSpeed);
            iminfo.Show();
        }

        private void ImageViewer_Load(object sender, EventArgs e)
        {
            // Captions are set here rather than in the constructor, so the language texts replace
            // the designer texts when the form loads.
            LoadUILanguage();
        }

        private void LoadUILanguage()
        {
            this.lblDimension.Text = this.lang.getFormTag("imageviewer", "Dimension");
            this.lblFilename.Text = this.lang.getFormTag("imageviewer", "Filename");
            this.lblFileSize.Text = this.lang.getFormTag("imageviewer", "FileSize");
            this.lblFileType.Text = this.lang.getFormTag("imageviewer", "FileType");
            this.lblResolution.Text = this.lang.getFormTag("imageviewer", "Resolution");
            this.btnShowInfo.Text = this.lang.getFormTag("imageviewer", "ShowInfo");
            this.Text = this.lang.getFormTag("imageviewer", "ImageViewer");
        }
    }
}

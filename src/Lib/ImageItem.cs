/*
 * Pairs a Bitmap with a file name string through two plain settable properties that do no checks
 * or copying.
 */
using System.Drawing;

namespace BImageStudio.Lib
{
    /*
     * Class contains the bitmap and also the filename (path+w)
     * 
     */
    class ImageItem
    {
        private Bitmap _image;

        public Bitmap Image
        {
            get { return _image; }
            set { _image = value; }
        }

        private string _filename;

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
            
        }

        /// <summary>
        /// Neither argument is checked for null.
        /// </summary>
        public ImageItem(Bitmap img,string fileName)
        {
            this.Image = img;
            this.Filename = fileName;
        }
    }
}

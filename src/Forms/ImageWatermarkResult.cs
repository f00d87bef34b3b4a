/*
 * Bundles an Ok flag, a bitmap, an EPosition and top and left margins into one plain result
 * object.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BImageStudio.Forms
{
    public class ImageWatermarkResult
    {
        public bool Ok;
        public Bitmap Image=null;
        public BImageStudio.Lib.EPosition Position;
        public int TopMargin;
        public int LeftMargin;
    } // class 

} //namespace

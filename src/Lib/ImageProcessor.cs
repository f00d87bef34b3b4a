using System;
using System.Drawing;
using System.Drawing.Imaging;


namespace BImageStudio.Lib
{
    /// <summary>
    /// This class is an hub of all image manipulation functionalities. Manipulates images passed as Bitmap
    /// </summary>
    public class ImageProcessor
    {
        /// <summary>
        /// Adjust an image with a filter and returns an adjusted image.
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="filter">FilterSet object containing the parameters</param>
        /// <returns>An adjusted image</returns>
        public Bitmap Adjust(Bitmap image, ProcessorConfig.FilterSet filter)
        {
            return Adjust(image, filter.Brightness, filter.Contrast, filter.Saturation, filter.Hue, filter.Gamma);
        }
        /// <summary>
        /// Adjust an image with a filter and returns an adjusted image.
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="brightness">Brightness filter</param>
        /// <param name="contrast">Contrast filter</param>
        /// <param name="saturation">Saturation filter</param>
        /// <param name="hue">Hue filter</param>
        /// <param name="gamma">Gamma filter</param>
        /// <returns>An adjusted image</returns>
        public Bitmap Adjust(Bitmap image, int brightness, int contrast, int saturation, int hue, int gamma)
        {

            // Contrast is prepended and brightness appended, so pixels are scaled first and
            // shifted second; swapping the order would scale the brightness offset too.
            ImageMatrix cm = new ImageMatrix();

            //contrast- base: 1
            cm.ScaleColors(contrast * 0.05F, ImageMatrix.MatrixOrder.MatrixOrderPrepend);

            //brightness- base: 1
            cm.TranslateColors(brightness * 0.05F, ImageMatrix.MatrixOrder.MatrixOrderAppend);

            //Saturation- base: 0
            cm.SetSaturation(saturation * 0.05F, ImageMatrix.MatrixOrder.MatrixOrderAppend);

            //Hue
            cm.RotateHue(hue * 4);


            // Gamma goes to ImageMatrix.Adjust separately rather than into the colour matrix,
            // using the same 0.05 scale (20 gives 1.0).
            return cm.Adjust(image, gamma * 0.05F);
        }


        /// <summary>
        /// Crop an image from a given position for a witdh and height and returns a cropped image
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="crop">Crop parameters</param>
        /// <returns>A cropped image</returns>
        public Bitmap Crop(Bitmap image, ProcessorConfig.CropSet crop)
        {
            return Crop(image, crop.LeftMargin, crop.TopMargin, crop.Width, crop.Height);
        }
        /// <summary>
        /// Crop an image from a given position for a witdh and height and returns a cropped image
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="xPosition">X Coordinate</param>
        /// <param name="yPosition">Y Coordinate</param>
        /// <param name="width">Width of the resulting image</param>
        /// <param name="height">Height of the resulting image</param>
        /// <returns>A cropped image</returns>
        public Bitmap Crop(Bitmap image, int xPosition, int yPosition, int width, int height)
        {
            // Takes a bitmap image and crops it according to given coordinates.

            // Ensure the cropping rectangle fits within the bitmap

            if (xPosition + width > image.Width)
                width = image.Width - xPosition;
            if (yPosition + height > image.Height)
                height = image.Height - yPosition;
            // A rectangle that leaves nothing of the image gives null, as a zero size does in Resize.
            if (width < 1 || height < 1)
                return null;
            Rectangle rect = new Rectangle(xPosition, yPosition, width, height);
            // Using the Rectangle method, the coordinates are saved into the rect variable.
            return image.Clone(rect,image.PixelFormat);
            // Using the Clone method from the Bitmap class, the image is cropped according to coordinates given in the rectangle class.
        }

        /// <summary>
        /// Resizes an image to new dimensions. If the proportion flag is set then the image will be resized proportionally on the 
        /// base of the smallest dimension given.
        /// </summary>
        /// <param name="image">image to resize</param>
        /// <param name="resize">Resize parameters</param>
        /// <returns>The image resized</returns>
        public Bitmap Resize(Bitmap image, ProcessorConfig.ResizeSet resize)
        {
            return Resize(image, resize.Width, resize.Height, resize.Fix);
        }
        /// <summary>
        /// Resizes an image to new dimensions. If the proportion flag is set then the image will be resized proportionally on the 
        /// base of the smallest dimension given.
        /// </summary>
        /// <param name="image">image to resize</param>
        /// <param name="newWidth">new width</param>
        /// <param name="newHeight">new height</param>
        /// <param name="proportion">if you want to be proportional or not</param>
        /// <returns>The image resized</returns>
        public Bitmap Resize(Bitmap image, int newWidth, int newHeight, bool proportion)
        {
            // Existing size of the image
            int width = image.Width,
                height = image.Height;

            // A zero width or height means no resize, and the caller gets null instead of an
            // image, so the result has to be checked.
            if (newWidth != 0 && newHeight != 0)
            {
                Bitmap resizedImage;
                float ratio=0, varW=0, varH=0;

				if (proportion) {
					// For the new dimension
					ratio = 0;
					varW = 0;
					varH = 0;
					
					varW = (float)newWidth / width;
					varH = (float)newHeight / height;

					// The smaller ratio is used so that both sides fit inside the box. Example:
					// 1600x1200 into 640x640 gives ratios 0.4 and 0.533; 0.4 is taken, giving
					// 640x480.
					if (varH < varW)
						ratio = varH;
					else
						ratio = varW;

					// The cast truncates, so the result can be one pixel smaller than the exact
					// ratio would give.
					newWidth = (int) (width * ratio);
					newHeight = (int) (height * ratio);
						
					// Let size of image estimated, draw a image
					resizedImage = new Bitmap(newWidth, newHeight);	
				}
				else {
					// Let size of image estimated, draw a image
					resizedImage = new Bitmap(newWidth, newHeight);								
				}						

                Graphics objGraphic = Graphics.FromImage(resizedImage);
                // Bicubic keeps downscaled photos smooth, at a cost in speed.
                objGraphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                objGraphic.DrawImage(image, 0, 0, newWidth, newHeight);
                objGraphic.Dispose();

                return resizedImage;
            }
            return null;
        }

        /// <summary>
        /// Rotate and flip an image
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="rotateFlipType">Value of RotateFlipType Enumerator</param>
        /// <returns>An image rotated/flipped</returns>
        public Bitmap RotateFlipImage(Bitmap image, RotateFlipType rotateFlipType)
        {
            // Works on a clone because RotateFlip changes the bitmap in place; this leaves the
            // caller's image untouched.
            Bitmap rotatedImage = (Bitmap)image.Clone();
            rotatedImage.RotateFlip(rotateFlipType);
            return rotatedImage;
        }
        /// <summary>
        /// Places  text on an image
        /// </summary>
        /// <param name="image">Source Image</param>
        /// <param name="watermark">WatermarkTextSet containing informations about the text</param>
        /// <returns>The image with the text inside</returns>
        public Bitmap InsertText(Bitmap image, ProcessorConfig.WatermarkTextSet watermark)
        {
            return this.InsertText(image,
                    watermark.Text, watermark.Position, watermark.TopMargin, watermark.LeftMargin, watermark.TextColor, watermark.TextFont);
        }
        /// <summary>
        /// Places text on an image
        /// </summary>
        /// <param name="image">Source Image</param>
        /// <param name="text">Text to insert on the imige</param>
        /// <param name="position">Position of the text</param>
        /// <param name="topMargin">Y position of the text (if the position is Custom)</param>
        /// <param name="leftMargin">X position of the text (if the position is Custom)</param>
        /// <param name="textColor">Color of the text</param>
        /// <param name="textFont">Font of the text</param>
        /// <returns>The image with the text inside</returns>
        public Bitmap InsertText(Bitmap image, string text, EPosition position , int topMargin, int leftMargin, Color textColor, Font textFont)
        {
            // Graphics can't draw on an indexed image such as a GIF, so that one is copied to 32 bits.
            // The copy doesn't keep the resolution, so the font is sized by the source's.
            Bitmap newImage = (image.PixelFormat & PixelFormat.Indexed) != 0 ? new Bitmap(image) : (Bitmap)image.Clone();

            // Create a graphics object to work on
            Graphics graphics = Graphics.FromImage(newImage);
            // Resize the font in pixels
            float resolutionScale = 72.0f / image.VerticalResolution;        // dpi
            float fontSize = textFont.Size * resolutionScale;
            Font font = new Font(textFont.FontFamily, fontSize, textFont.Style);
             // Retrieve the width and height the text will require as a Drawing.SizeF.
            SizeF sizeF = graphics.MeasureString(text, font);
            // Convert it to a Point
            PointF sizePoint = sizeF.ToPointF();
            // Calculate position
            PointF location = new Point(4,4);


            // Create a new solid color brush for the font
            SolidBrush brush = new SolidBrush(textColor);

         
            // Corner positions keep a 4-pixel inset from the edge. TopRight changes only X and
            // BottomLeft only Y, so the other coordinate keeps its starting value of 4.
            switch (position)
            {
                case EPosition.Custom:
                    location.X = leftMargin;
                    location.Y = topMargin;
                    break;
                case EPosition.TopLeft:
                    location.X = 4;
                    location.Y = 4;
                    break;
                case EPosition.TopRight:
                    // PhysicalDimension is in pixels for a bitmap, so this right-aligns the text
                    // by its measured width.
                    location.X = newImage.PhysicalDimension.ToPointF().X - sizePoint.X - 4;
                    break;
                case EPosition.BottomLeft:
                    location.Y = newImage.PhysicalDimension.ToPointF().Y - sizePoint.Y - 4;
                    break;
                case EPosition.BottomRight:
                    location.X = newImage.PhysicalDimension.ToPointF().X - sizePoint.X - 4;
                    location.Y = newImage.PhysicalDimension.ToPointF().Y - sizePoint.Y - 4;
                    break;
                // An unknown position falls back to the bottom-right corner.
                default:
                    location.X = newImage.PhysicalDimension.ToPointF().X - sizePoint.X - 4;
                    location.Y = newImage.PhysicalDimension.ToPointF().Y - sizePoint.Y - 4;
                    break;
            }


            // Draw the text onto the image at the indicated location
            graphics.DrawString(text, font, brush, location);
            graphics.Dispose();
            font.Dispose();
            brush.Dispose();
            // Return the resulting bitmap as image
            return newImage;

        }

        /// <summary>
        /// Overlays an image
        /// </summary>
        /// <param name="image">Source image</param>
        /// <param name="watermark">WatermarkImageSet containing informations about watermark</param>
        /// <returns>An image with the watermark overlayed</returns>
        public Bitmap InsertImage(Bitmap image, ProcessorConfig.WatermarkImageSet watermark)
        {
            return this.InsertImage(image, watermark.Image, watermark.Position, watermark.TopMargin, watermark.LeftMargin);
        }
        /// <summary>
        /// Overlays an image
        /// </summary>
        /// <param name="originalImage">Source image</param>
        /// <param name="image">Watermark image</param>
        /// <param name="position">Position of the watermark</param>
        /// <param name="topMargin">Y position of the watermark</param>
        /// <param name="leftMargin">X position of the watermark</param>
        /// <returns>An image with the watermark overlayed</returns>
        public Bitmap InsertImage(Bitmap originalImage, Bitmap image, EPosition position, int topMargin, int leftMargin)
        {
            // Graphics can't draw on an indexed image such as a GIF, so that one is copied to 32 bits.
            Bitmap newImage = (originalImage.PixelFormat & PixelFormat.Indexed) != 0 ? new Bitmap(originalImage) : (Bitmap)originalImage.Clone();

            Graphics objGraphic = Graphics.FromImage(newImage);

            // Calculate position
            PointF location = new Point(0, 0);

            // Unlike text, the image watermark sits flush against the edges with no inset.
            // TopRight and BottomLeft leave the other coordinate at 0.
            switch (position)
            {
                case EPosition.Custom:
                    location.X = leftMargin;
                    location.Y = topMargin;
                    break;
                case EPosition.TopLeft:
                    location.X = 0;
                    location.Y = 0;
                    break;
                case EPosition.TopRight:
                    // A watermark larger than the source gives a negative offset, so it overhangs
                    // the top or left edge and is clipped.
                    location.X = (newImage.PhysicalDimension.ToPointF().X) - (image.PhysicalDimension.ToPointF().X);
                    break;
                case EPosition.BottomLeft:
                    location.Y = (newImage.PhysicalDimension.ToPointF().Y) - (image.PhysicalDimension.ToPointF().Y);
                    break;
                case EPosition.BottomRight:
                    location.X = (newImage.PhysicalDimension.ToPointF().X) - (image.PhysicalDimension.ToPointF().X);
                    location.Y = (newImage.PhysicalDimension.ToPointF().Y) - (image.PhysicalDimension.ToPointF().Y);
                    break;
                default:
                    location.X = newImage.PhysicalDimension.ToPointF().X - image.PhysicalDimension.ToPointF().X;
                    location.Y = newImage.PhysicalDimension.ToPointF().Y - image.PhysicalDimension.ToPointF().Y;
                    break;
            }


            // Draw the watermark onto the image at the indicated location
            objGraphic.DrawImage(image, location);
            objGraphic.Dispose();
       
            // Return the resulting bitmap as image
            return newImage;
        }


    }
}

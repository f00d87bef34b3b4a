using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BImageStudio.Lib
{
    /// <summary>
    /// A 5x5 colour matrix in GDI+'s row-vector convention: a colour [r g b a 1] is multiplied on
    /// the left, so a prepended matrix acts first and an appended one last.
    /// </summary>
    public class ImageMatrix
    {
        public enum MatrixOrder
        {
            MatrixOrderPrepend,
            MatrixOrderAppend
        }

        // Luminance weights shared by saturation and hue, so both keep a pixel's brightness.
        private const float LumRed = 0.213F;
        private const float LumGreen = 0.715F;
        private const float LumBlue = 0.072F;

        private float[][] matrix = Identity();

        public void ScaleColors(float scale, MatrixOrder order)
        {
            float[][] m = Identity();
            m[0][0] = m[1][1] = m[2][2] = scale;
            Multiply(m, order);
        }

        public void TranslateColors(float offset, MatrixOrder order)
        {
            float[][] m = Identity();
            m[4][0] = m[4][1] = m[4][2] = offset;
            Multiply(m, order);
        }

        /// <summary>
        /// 1 leaves the colours as they are, 0 turns them into the grey of the same luminance.
        /// </summary>
        public void SetSaturation(float saturation, MatrixOrder order)
        {
            float[] lum = { LumRed, LumGreen, LumBlue };
            float[][] m = Identity();
            for (int row = 0; row < 3; row++)
            {
                for (int col = 0; col < 3; col++)
                {
                    m[row][col] = (1 - saturation) * lum[row] + (row == col ? saturation : 0);
                }
            }
            Multiply(m, order);
        }

        /// <summary>
        /// Turns the hue by the given degrees about the grey axis, keeping luminance; appended.
        /// </summary>
        public void RotateHue(float degrees)
        {
            double angle = degrees * Math.PI / 180;
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            float[][] m = Identity();
            m[0][0] = LumRed + c * (1 - LumRed) - s * LumRed;
            m[1][0] = LumGreen - c * LumGreen - s * LumGreen;
            m[2][0] = LumBlue - c * LumBlue + s * (1 - LumBlue);
            m[0][1] = LumRed - c * LumRed + s * 0.143F;
            m[1][1] = LumGreen + c * (1 - LumGreen) + s * 0.140F;
            m[2][1] = LumBlue - c * LumBlue - s * 0.283F;
            m[0][2] = LumRed - c * LumRed - s * (1 - LumRed);
            m[1][2] = LumGreen - c * LumGreen + s * LumGreen;
            m[2][2] = LumBlue + c * (1 - LumBlue) + s * LumBlue;
            Multiply(m, MatrixOrder.MatrixOrderAppend);
        }

        /// <summary>
        /// Returns a new bitmap with every pixel of the source passed through this matrix and then
        /// raised to the gamma. It is worked out here rather than through ImageAttributes because
        /// libgdiplus wraps results below zero around instead of clamping them.
        /// </summary>
        public Bitmap Adjust(Bitmap image, float gamma)
        {
            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            Rectangle bounds = new Rectangle(0, 0, image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.DrawImage(image, bounds);
            }
            BitmapData data = result.LockBits(bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            // Memory holds blue, green, red, alpha; the matrix works on red, green, blue, alpha, 1.
            int[] offsets = { 2, 1, 0, 3 };
            float[] colour = new float[5];
            colour[4] = 1;
            for (int i = 0; i < pixels.Length; i += 4)
            {
                for (int c = 0; c < 4; c++)
                {
                    colour[c] = pixels[i + offsets[c]] / 255F;
                }
                for (int c = 0; c < 4; c++)
                {
                    float value = 0;
                    for (int k = 0; k < 5; k++)
                    {
                        value += colour[k] * matrix[k][c];
                    }
                    value = Math.Max(0, Math.Min(1, value));
                    if (c < 3)
                    {
                        value = (float)Math.Pow(value, gamma);
                    }
                    pixels[i + offsets[c]] = (byte)Math.Round(value * 255);
                }
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            result.UnlockBits(data);
            return result;
        }

        private static float[][] Identity()
        {
            float[][] m = new float[5][];
            for (int row = 0; row < 5; row++)
            {
                m[row] = new float[5];
                m[row][row] = 1;
            }
            return m;
        }

        private void Multiply(float[][] other, MatrixOrder order)
        {
            float[][] left = order == MatrixOrder.MatrixOrderPrepend ? other : matrix;
            float[][] right = order == MatrixOrder.MatrixOrderPrepend ? matrix : other;
            float[][] product = new float[5][];
            for (int row = 0; row < 5; row++)
            {
                product[row] = new float[5];
                for (int col = 0; col < 5; col++)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        product[row][col] += left[row][k] * right[k][col];
                    }
                }
            }
            matrix = product;
        }
    }
}

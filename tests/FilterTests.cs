/*
 * Checks ImageProcessor.Adjust on a single row of five known colours, one pixel each. Every case
 * builds a fresh bitmap, reads pixels back by index and compares each channel within 2. Brightness
 * 0, contrast 20, saturation 20, hue 0 and gamma 20 act as the neutral settings that the tests
 * change one or two at a time.
 */
using System.Drawing;
using BImageStudio.Lib;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    /// <summary>
    /// The filter job: ImageProcessor.Adjust through ImageMatrix on a bitmap of a few colours.
    /// </summary>
    [TestFixture]
    public class FilterTests
    {
        /// <summary>
        /// The tests read pixels back by position: 0 is a strong red, 2 a mid grey, 3 black and 4
        /// white.
        /// </summary>
        private static readonly Color[] colours = { Color.FromArgb(200, 40, 40), Color.FromArgb(30, 90, 160), Color.FromArgb(128, 128, 128), Color.Black, Color.White };

        private static Bitmap Adjust(int brightness, int contrast, int saturation, int hue, int gamma)
        {
            Bitmap image = new Bitmap(colours.Length, 1);
            for (int x = 0; x < colours.Length; x++)
            {
                image.SetPixel(x, 0, colours[x]);
            }
            return new ImageProcessor().Adjust(image, brightness, contrast, saturation, hue, gamma);
        }

        /// <summary>
        /// A difference of up to 2 on each of R, G and B passes, which absorbs rounding; alpha is
        /// not compared.
        /// </summary>
        private static void AssertClose(Color expected, Color actual)
        {
            Assert.That(actual.R, Is.InRange(expected.R - 2, expected.R + 2), actual.ToString());
            Assert.That(actual.G, Is.InRange(expected.G - 2, expected.G + 2), actual.ToString());
            Assert.That(actual.B, Is.InRange(expected.B - 2, expected.B + 2), actual.ToString());
        }

        [Test]
        public void DefaultsLeaveThePictureAsItWas()
        {
            ProcessorConfig.FilterSet defaults = new ProcessorConfig.FilterSet();
            Bitmap result = Adjust(defaults.Brightness, defaults.Contrast, defaults.Saturation, defaults.Hue, defaults.Gamma);
            for (int x = 0; x < colours.Length; x++)
            {
                AssertClose(colours[x], result.GetPixel(x, 0));
            }
        }

        [Test]
        public void BrightnessAddsToEveryChannelAfterContrast()
        {
            // contrast 10 halves, brightness 4 then adds 0.2 of full scale
            Color grey = Adjust(4, 10, 20, 0, 20).GetPixel(2, 0);
            // Traced on the grey pixel: 128 halved is 64, and adding 0.2 × 255 = 51 gives 115.
            AssertClose(Color.FromArgb(115, 115, 115), grey);
        }

        [Test]
        public void SaturationZeroGivesGreyOfTheSameLuminance()
        {
            Bitmap result = Adjust(0, 20, 0, 0, 20);
            Color red = result.GetPixel(0, 0);
            Assert.AreEqual(red.R, red.G, 2);
            Assert.AreEqual(red.G, red.B, 2);
            // Saturation 20 is the neutral setting: the same red comes back unchanged.
            AssertClose(Color.FromArgb(200, 40, 40), Adjust(0, 20, 20, 0, 20).GetPixel(0, 0));
            // The grey must match the red's luminance: 0.213 × 200 + 0.715 × 40 + 0.072 × 40 =
            // 42.6 + 28.6 + 2.88 ≈ 74, within 3.
            Assert.AreEqual(0.213 * 200 + 0.715 * 40 + 0.072 * 40, red.R, 3);
        }

        [Test]
        public void HueTurnOf120DegreesMovesRedTowardGreen()
        {
            // Adjust multiplies the hue setting by 4 degrees
            Bitmap result = Adjust(0, 20, 20, 30, 20);
            // 30 × 4 gives a 120-degree turn, so green must become the red pixel's largest
            // channel. The grey pixel has no hue and must stay at 128.
            Color red = result.GetPixel(0, 0);
            Assert.Greater(red.G, red.R);
            Assert.Greater(red.G, red.B);
            AssertClose(Color.FromArgb(128, 128, 128), result.GetPixel(2, 0));
        }

        [Test]
        public void GammaChangesMidGreysOnly()
        {
            // Gamma 40 against the neutral 20 must move mid grey by more than 10, while black and
            // white, the two ends of the curve, stay where they are.
            Bitmap result = Adjust(0, 20, 20, 0, 40);
            Assert.Greater(System.Math.Abs(result.GetPixel(2, 0).R - 128), 10);
            AssertClose(Color.Black, result.GetPixel(3, 0));
            AssertClose(Color.White, result.GetPixel(4, 0));
        }
    }
}

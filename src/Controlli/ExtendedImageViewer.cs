/*
 * Shows an image in a picture box that either fits the whole image to the box or shows it at
 * actual size, with two scroll bars to pan over it. Setting Picture or ShowFullImage, and resizing
 * the control, recompute the bars through UpdateScrollBars. The bars' Scroll handlers then paint
 * the visible part with DrawImage. mImage holds the caller's image, while the box holds its own
 * copy of it. A click on the picture flips between the two modes, and a double-click is passed on
 * as the control's own event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BImageStudio.Controlli
{
    public partial class ExtendedImageViewer : UserControl
    {
        /// <summary>
        /// The image as the caller gave it; the bar ranges and the scrolled painting are computed
        /// from it, not from the box's copy.
        /// </summary>
        private Image mImage = null;
        private bool isMoving = false;
        private Point lastMousePos;

        public ExtendedImageViewer()
        {
            InitializeComponent();
        }

        public ExtendedImageViewer(Image image)
        {
            InitializeComponent();
            // Goes through the property so the copy and the scroll bars are set up as for any
            // later image.
            Picture = image;
        }

        [Browsable(false)]
        public Image Picture
        {
            get
            {
                return mImage;
            }
            set
            {
                mImage = value;
                // Mono's PictureBox paints a bitmap decoded from a file only when it scales it, so
                // the box shows a copy, which it also paints at actual size. The copy it replaces
                // was made here too, so it is freed.
                Image shown = pictureBox.Image;
                pictureBox.Image = value == null ? null : new Bitmap(value);
                if (shown != null)
                {
                    shown.Dispose();
                }
                // true puts both bars back at the start for the new image.
                this.UpdateScrollBars(true);
            }
        }

        [Browsable(true)]
        public bool ShowFullImage
        {
            get
            {
                // Zoom fits the whole image in the box; Normal shows it at actual size from the
                // top-left corner, and that is the only mode in which the bars show.
                return (pictureBox.SizeMode == PictureBoxSizeMode.Zoom);
            }
            set
            {
                if (value)
                {
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                else
                {
                    pictureBox.SizeMode = PictureBoxSizeMode.Normal;
                }
                this.UpdateScrollBars(true);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // false keeps the scroll position unless the new range no longer holds it.
            this.UpdateScrollBars(false);
        }

        private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // During Scroll, the event's NewValue is where this bar is going, while the other
                // bar's Value is already current. Both are negated so that scrolling right or down
                // moves the image left or up.
                this.DrawImage(-hScrollBar.Value, -e.NewValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                this.DrawImage(-e.NewValue, -vScrollBar.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        internal void UpdateScrollBars(bool reset)
        {
            // Bars show only in actual-size mode and only on an axis where the image is larger
            // than the box. A 1000 x 200 image in a 375 x 275 box gets only the horizontal bar.
            bool enabled = (mImage != null && pictureBox.SizeMode == PictureBoxSizeMode.Normal);
            hScrollBar.Visible = enabled && mImage.Width > pictureBox.Width;
            vScrollBar.Visible = enabled && mImage.Height > pictureBox.Height;

            int imageWidth = mImage == null ? 0 : mImage.Width;
            // A bar's value reaches only Maximum - LargeChange + 1, so Maximum is how far the image
            // overhangs the box (0 when it fits) plus LargeChange - 1. Example: 1000 px wide in a
            // 375 px box overhangs 625, giving LargeChange 62 and Maximum 686.
            hScrollBar.Maximum = (imageWidth - pictureBox.Width <= 0) ? 0 : (imageWidth - pictureBox.Width);
            hScrollBar.LargeChange = Math.Max(1, (hScrollBar.Maximum) / 10);
            hScrollBar.Maximum += hScrollBar.LargeChange - 1;

            int imageHeight = mImage == null ? 0 : mImage.Height;
            vScrollBar.Maximum = imageHeight - pictureBox.Height <= 0 ? 0 : (imageHeight - pictureBox.Height);
            vScrollBar.LargeChange = Math.Max(1, vScrollBar.Maximum / 10);
            vScrollBar.Maximum += vScrollBar.LargeChange - 1;

            // A value left outside the new range, after a resize or a smaller image, goes back to
            // the start.
            if (hScrollBar.Value < hScrollBar.Minimum || hScrollBar.Value > hScrollBar.Maximum)
            {
                hScrollBar.Value = hScrollBar.Minimum;
            }
            if (vScrollBar.Value < vScrollBar.Minimum || vScrollBar.Value > vScrollBar.Maximum)
            {
                vScrollBar.Value = vScrollBar.Minimum;
            }

            if (reset)
            {
                hScrollBar.Value = hScrollBar.Minimum;
                vScrollBar.Value = vScrollBar.Minimum;
            }
        }

        /// <summary>
        /// Paints the image with its top-left corner at (startX, startY) in box coordinates,
        /// through an off-screen buffer so the frame appears at once. Example: the horizontal bar
        /// at 200 gives startX -200, so columns 200 to 574 of a 1000 px image fill a 375 px box.
        /// </summary>
        private void DrawImage(int startX, int startY)
        {
            if (mImage == null)
                return;

            Graphics pictureBoxGraphics = pictureBox.CreateGraphics();
            BufferedGraphicsContext context = BufferedGraphicsManager.Current;
            // The buffer covers no more than the box or the image, whichever is smaller on each
            // axis.
            Rectangle bufferedGraphicsRectangle =
                new Rectangle(0, 0, Math.Min(pictureBox.DisplayRectangle.Width, mImage.Width),
                    Math.Min(pictureBox.DisplayRectangle.Height, mImage.Height));

            // Build BufferedGraphics.
            using (var doubleBufferedGraphic = context.Allocate(pictureBoxGraphics,
                       bufferedGraphicsRectangle))
            {
                Rectangle imageRectangle = new Rectangle(startX, startY, mImage.Width, mImage.Height);
                // Draws at actual size and cuts the image off at the rectangle's edges.
                doubleBufferedGraphic.Graphics.DrawImageUnscaledAndClipped(mImage, imageRectangle);
                doubleBufferedGraphic.Render();
            }
            pictureBoxGraphics.Dispose();
        }

        /// <summary>
        /// Records that a press started and where it was, in box coordinates; releasing the button
        /// or leaving the box clears the flag.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            isMoving = true;
            lastMousePos = e.Location;
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            isMoving = false;
            pictureBox.Cursor = Cursors.Default;
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            isMoving = false;
            pictureBox.Cursor = Cursors.Default;
        }

        private void pictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The picture box fills the control and takes its mouse events, so its double-click
            // is raised as the control's own.
            this.OnMouseDoubleClick(e);
        }

        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The setter also resets both bars to the start.
            this.ShowFullImage = !ShowFullImage;
        }
    }
}

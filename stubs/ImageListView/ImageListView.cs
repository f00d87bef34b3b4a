// Stand-in for the ImageListView control library (Manina.Windows.Forms), which NuGet does not
// serve here: a list of thumbnails with multiple selection, and the file and EXIF details of
// each image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public delegate void ItemDoubleClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ImageListViewItem Item { get; private set; }

        public ItemClickEventArgs(ImageListViewItem item)
        {
            Item = item;
        }
    }

    public class ImageListView : UserControl
    {
        internal const int ThumbnailSize = 96;
        private ListView listView = new ListView();
        private ImageList thumbnails = new ImageList();
        private ImageListViewItemCollection items;

        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public ImageListView()
        {
            items = new ImageListViewItemCollection(this);
            thumbnails.ImageSize = new Size(ThumbnailSize, ThumbnailSize);
            thumbnails.ColorDepth = ColorDepth.Depth32Bit;
            listView.LargeImageList = thumbnails;
            listView.MultiSelect = true;
            listView.Dock = DockStyle.Fill;
            listView.MouseDoubleClick += new MouseEventHandler(listView_MouseDoubleClick);
            Controls.Add(listView);
        }

        public ImageListViewItemCollection Items
        {
            get { return items; }
        }

        public ReadOnlyCollection<ImageListViewItem> SelectedItems
        {
            get
            {
                List<ImageListViewItem> selected = new List<ImageListViewItem>();
                foreach (int index in listView.SelectedIndices)
                {
                    selected.Add(items[index]);
                }
                return selected.AsReadOnly();
            }
        }

        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem hit = listView.GetItemAt(e.X, e.Y);
            if (hit != null && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new ItemClickEventArgs(items[hit.Index]));
            }
        }

        private void AddThumbnail(ImageListViewItem item)
        {
            thumbnails.Images.Add(item.Thumbnail);
            listView.Items.Add(Path.GetFileName(item.FileName), thumbnails.Images.Count - 1);
        }

        public class ImageListViewItemCollection : IEnumerable<ImageListViewItem>
        {
            private ImageListView owner;
            private List<ImageListViewItem> list = new List<ImageListViewItem>();

            internal ImageListViewItemCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return list.Count; }
            }

            public ImageListViewItem this[int index]
            {
                get { return list[index]; }
            }

            /// <summary>
            /// The item reads the file and draws its thumbnail here, on the calling thread, before
            /// Add returns. The ImageListView library instead builds thumbnails later, on a
            /// background thread.
            /// </summary>
            public void Add(string fileName)
            {
                ImageListViewItem item = new ImageListViewItem(fileName);
                list.Add(item);
                owner.AddThumbnail(item);
            }

            public IEnumerator<ImageListViewItem> GetEnumerator()
            {
                return list.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }

    /// <summary>
    /// Read from the file when the item is made. A field the file lacks stays empty or zero.
    /// </summary>
    public class ImageListViewItem
    {
        public string FileName { get; private set; }
        public long FileSize { get; private set; }
        public string FileType { get; private set; }
        public Size Dimensions { get; private set; }
        public SizeF Resolution { get; private set; }
        public DateTime DateCreated { get; private set; }
        public DateTime DateModified { get; private set; }
        public DateTime DateTaken { get; private set; }
        public string Artist { get; private set; }
        public string Copyright { get; private set; }
        public string EquipmentModel { get; private set; }
        public string ExposureTime { get; private set; }
        public string ShutterSpeed { get; private set; }
        public string Aperture { get; private set; }
        public float FNumber { get; private set; }
        public ushort ISOSpeed { get; private set; }

        // libgdiplus hands EXIF numbers over in the file's own byte order.
        private bool bigEndian;

        // A file that does not decode keeps an empty thumbnail.
        internal Bitmap Thumbnail = new Bitmap(ImageListView.ThumbnailSize, ImageListView.ThumbnailSize);

        public ImageListViewItem(string fileName)
        {
            FileInfo info = new FileInfo(fileName);
            FileName = fileName;
            FileSize = info.Length;
            FileType = info.Extension.TrimStart('.');
            DateCreated = info.CreationTime;
            DateModified = info.LastWriteTime;
            Artist = Copyright = EquipmentModel = ExposureTime = ShutterSpeed = Aperture = "";
            try
            {
                bigEndian = ExifIsBigEndian(fileName);
                using (Image image = Image.FromFile(fileName))
                {
                    Dimensions = image.Size;
                    Resolution = new SizeF(image.HorizontalResolution, image.VerticalResolution);
                    using (Graphics graphics = Graphics.FromImage(Thumbnail))
                    {
                        int size = ImageListView.ThumbnailSize;
                        float scale = Math.Min((float)size / image.Width, (float)size / image.Height);
                        int width = (int)(image.Width * scale);
                        int height = (int)(image.Height * scale);
                        graphics.DrawImage(image, (size - width) / 2, (size - height) / 2, width, height);
                    }
                    foreach (PropertyItem property in image.PropertyItems)
                    {
                        ReadExif(property);
                    }
                }
            }
            catch (Exception)
            {
                // A file that does not decode keeps its image fields empty.
            }
        }

        private void ReadExif(PropertyItem property)
        {
            byte[] value = property.Value;
            switch (property.Id)
            {
                case 0x9003: // DateTimeOriginal
                    DateTime taken;
                    if (DateTime.TryParseExact(Text(value), "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out taken))
                    {
                        DateTaken = taken;
                    }
                    break;
                case 0x013B: // Artist
                    Artist = Text(value);
                    break;
                case 0x8298: // Copyright
                    Copyright = Text(value);
                    break;
                case 0x0110: // Model
                    EquipmentModel = Text(value);
                    break;
                case 0x829A: // ExposureTime
                    ExposureTime = Seconds(Rational(value));
                    break;
                case 0x829D: // FNumber
                    FNumber = (float)Rational(value);
                    break;
                case 0x8827: // ISOSpeedRatings
                    ISOSpeed = BitConverter.ToUInt16(Bytes(value, 0, 2), 0);
                    break;
                case 0x9201: // ShutterSpeedValue, in APEX units
                    ShutterSpeed = Seconds(Math.Pow(2, -(double)BitConverter.ToInt32(Bytes(value, 0, 4), 0) / BitConverter.ToInt32(Bytes(value, 4, 4), 0)));
                    break;
                case 0x9202: // ApertureValue, in APEX units
                    Aperture = Math.Pow(2, Rational(value) / 2).ToString("0.0", CultureInfo.InvariantCulture);
                    break;
            }
        }

        /// <summary>
        /// A JPEG's EXIF block follows "Exif\0\0" and starts with "MM" when it is big-endian.
        /// </summary>
        private static bool ExifIsBigEndian(string fileName)
        {
            byte[] head = new byte[65536];
            int length;
            using (FileStream stream = File.OpenRead(fileName))
            {
                length = stream.Read(head, 0, head.Length);
            }
            string text = Encoding.ASCII.GetString(head, 0, length);
            int exif = text.IndexOf("Exif\0\0");
            return exif >= 0 && String.CompareOrdinal(text, exif + 6, "MM", 0, 2) == 0;
        }

        private byte[] Bytes(byte[] value, int offset, int count)
        {
            byte[] part = new byte[count];
            Array.Copy(value, offset, part, 0, count);
            if (bigEndian)
            {
                Array.Reverse(part);
            }
            return part;
        }

        private double Rational(byte[] value)
        {
            return (double)BitConverter.ToUInt32(Bytes(value, 0, 4), 0) / BitConverter.ToUInt32(Bytes(value, 4, 4), 0);
        }

        private static string Text(byte[] value)
        {
            return Encoding.UTF8.GetString(value).TrimEnd('\0').Trim();
        }

        private static string Seconds(double time)
        {
            return time < 1 ? "1/" + Math.Round(1 / time) : time.ToString("0.#", CultureInfo.InvariantCulture);
        }
    }
}

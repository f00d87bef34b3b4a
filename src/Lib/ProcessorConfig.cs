/*
 * Bundles the settings for each image operation into nested classes whose fields start at usable
 * defaults, and exposes each bundle through a property. The constructor gives every bundle
 * property a fresh instance, so callers can change fields right away. The rotate-flip value is an
 * enum and keeps its default, and the watermark image starts null.
 */
using System;
using System.Drawing;
namespace BImageStudio.Lib
{
    public class ProcessorConfig
    {
        private ResizeSet resize;

        private CropSet crop;

        private RotateFlipType rotateFlipType;

        private FilterSet filter;

        private WatermarkTextSet watermarkText;

        private WatermarkImageSet watermarkImage;

        private RenameSet rename;

        private ConvertSet convert;

        public ResizeSet Resize
        {
            get
            {
                return resize;
            }
            set
            {
                resize = value;
            }
        }

        public CropSet Crop
        {
            get
            {
                return crop;
            }
            set
            {
                crop = value;
            }
        }

        public RotateFlipType RotateFlipType
        {
            get
            {
                return rotateFlipType;
            }
            set
            {
                rotateFlipType = value;
            }
        }

        public FilterSet Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        public WatermarkTextSet WatermarkText
        {
            get
            {
                return watermarkText;
            }
            set
            {
                watermarkText = value;
            }
        }

        public WatermarkImageSet WatermarkImage
        {
            get
            {
                return watermarkImage;
            }
            set
            {
                watermarkImage = value;
            }
        }

        public RenameSet Rename
        {
            get
            {
                return rename;
            }
            set
            {
                rename = value;
            }
        }

        public ConvertSet Convert
        {
            get
            {
                return convert;
            }
            set
            {
                convert = value;
            }
        }
        

        public ProcessorConfig()
        {
            Resize = new ResizeSet();
            Crop = new CropSet();
            Filter = new FilterSet();
            WatermarkText = new WatermarkTextSet();
            WatermarkImage = new WatermarkImageSet();
            Rename = new RenameSet();
            Convert = new ConvertSet();

 
        }

        /// <summary>
        /// Defaults ask for a proportional fit in 640 by 480: ImageProcessor.Resize takes the
        /// smaller scale factor, so a 1000 by 1000 image gets factors 0.64 and 0.48 and becomes 480
        /// by 480.
        /// </summary>
        public class ResizeSet
        {
            public int Width = 640;

            public int Height = 480;

            public bool Fix = true;
        }

        /// <summary>
        /// Crop clips the rectangle to the image, so the default 100 by 100 from the top-left
        /// corner of an 80 by 60 image yields 80 by 60.
        /// </summary>
        public class CropSet
        {
            public int TopMargin = 0;

            public int LeftMargin = 0;

            public int Width = 100;

            public int Height = 100;
        }

        /// <summary>
        /// Adjust multiplies contrast, saturation and gamma by 0.05, so their default of 20 gives a
        /// factor of 1, while brightness 0 adds nothing and hue is multiplied by 4 for the
        /// rotation.
        /// </summary>
        public class FilterSet
        {
            public int Brightness = 0;

            public int Hue = 0;

            public int Contrast = 20;

            public int Saturation = 20;

            public int Gamma = 20;
        }

        public class WatermarkTextSet
        {
            /// <summary>
            /// The margins are read only when Position is Custom; the other positions measure the
            /// text against the image edges with a 4-pixel gap.
            /// </summary>
            public int TopMargin = 0;

            public int LeftMargin = 0;

            public string Text = "";

            /// <summary>
            /// InsertText rescales this size by 72 over the image's vertical resolution, so 48 on a
            /// 96 dpi image draws at 36.
            /// </summary>
            public Font TextFont = new Font("Verdana", 48, FontStyle.Regular);

            public Color TextColor = Color.Black;

            public EPosition Position = EPosition.BottomRight;
        }

        public class WatermarkImageSet
        {
            /// <summary>
            /// Read only for the Custom position; the corner positions put the overlay flush with
            /// the image edges.
            /// </summary>
            public int TopMargin = 0;

            public int LeftMargin = 0;

            public Bitmap Image;

            public EPosition Position = EPosition.BottomRight;
        }

        public class RenameSet
        {
            public string Filename = "image";

            public string Separator = "_";

            public int CounterStart = 1;

            public int CounterDigits = 2;
        }

        public class ConvertSet
        {
            public string Format = "jpeg";

            public int Quality = 80;
        }
    }
}

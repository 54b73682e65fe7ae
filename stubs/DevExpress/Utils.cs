// Stand-in for DevExpress (not the real library): image collections, appearances and look-and-feel
// settings, each doing its work on plain Windows Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    /// <summary>The images of an ImageCollection as stored in a resource: one strip of square images side by side.</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public readonly List<Image> Images = new List<Image>();

        public ImageCollectionStreamer(byte[] strip)
        {
            using (Bitmap bmp = new Bitmap(new MemoryStream(strip)))
            {
                int size = bmp.Height;
                for (int x = 0; x + size <= bmp.Width; x += size)
                    Images.Add(bmp.Clone(new Rectangle(x, 0, size, size), bmp.PixelFormat));
            }
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? new ImageCollectionStreamer(bytes) : base.ConvertFrom(context, culture, value);
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            set { Images.Clear(); Images.AddRange(value.Images); }
        }

        public Image this[int index] { get { return index >= 0 && index < Images.Count ? Images[index] : null; } }

        /// <summary>The same images as a Windows Forms image list, for the controls that take one.</summary>
        public System.Windows.Forms.ImageList ToImageList()
        {
            System.Windows.Forms.ImageList list = new System.Windows.Forms.ImageList();
            if (Images.Count > 0) list.ImageSize = Images[0].Size;
            foreach (Image image in Images) list.Images.Add(image);
            return list;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Utils
{
    public class ImageCollectionImages : List<Image>
    {
        public readonly Dictionary<int, string> Keys = new Dictionary<int, string>();
        /// <summary>
        /// Names are only recorded here, and ToImageList drops them; a DevExpress image collection
        /// can also find an image by this key name.
        /// </summary>
        public void SetKeyName(int index, string name) { Keys[index] = name; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public UserLookAndFeel() { }
        /// <summary>
        /// The owner is ignored and both settings are only stored, whereas a DevExpress
        /// look-and-feel object changes how its owner is painted.
        /// </summary>
        public UserLookAndFeel(object owner) { }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }
}

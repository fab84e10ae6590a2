// Stand-in for Android.Graphics and Android.Graphics.Drawables as the app uses them: bitmaps and
// drawables that know their size (read from the PNG header of the asset they were decoded
// from), colours, typefaces, and the tinting calls. Nothing is drawn: pixels are not kept.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }
        public byte A { get; private set; }

        public static Color Transparent { get { return new Color(0, 0, 0, 0); } }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1
    }

    public class Typeface : Java.Lang.Object
    {
        private static readonly Typeface _sansSerif = new Typeface();

        private Typeface()
        {
        }

        public static Typeface SansSerif { get { return _sansSerif; } }

        /// <summary>
        /// Throws when the font file is not among the assets.
        /// </summary>
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            mgr.Open(path).Dispose();
            return new Typeface();
        }
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool IsRecycled { get; private set; }

        public void Recycle()
        {
            IsRecycled = true;
        }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
            {
                throw new ArgumentException("width and height must be > 0");
            }
            return new Bitmap(width, height);
        }

        /// <summary>
        /// Throws for a recycled source, as Android does.
        /// </summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            if (src.IsRecycled)
            {
                throw new InvalidOperationException("Can't call getPixels() on a recycled bitmap");
            }
            return CreateBitmap(dstWidth, dstHeight, Config.Argb8888);
        }

        public enum Config
        {
            Argb8888
        }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// A bitmap of the PNG's size; null when the stream holds no PNG, as Android answers for
        /// data it cannot decode.
        /// </summary>
        public static Bitmap DecodeStream(Stream stream)
        {
            var header = new byte[24];
            var read = 0;
            int n;
            while (read < header.Length && (n = stream.Read(header, read, header.Length - read)) > 0)
            {
                read += n;
            }
            // Only PNG is recognised: a JPEG, GIF or WebP stream gives null here, while Android
            // decodes those too; a stream shorter than the 24-byte header also gives null.
            var signature = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            for (int i = 0; i < signature.Length; i++)
            {
                if (read < header.Length || header[i] != signature[i])
                {
                    return null;
                }
            }
            return new Bitmap(BigEndian(header, 16), BigEndian(header, 20));
        }

        private static int BigEndian(byte[] bytes, int offset)
        {
            return (bytes[offset] << 24) | (bytes[offset + 1] << 16) | (bytes[offset + 2] << 8) | bytes[offset + 3];
        }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
    }

    public class Paint : Java.Lang.Object
    {
        public ColorFilter SetColorFilter(ColorFilter filter)
        {
            return filter;
        }
    }

    public class ColorFilter : Java.Lang.Object { }

    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color srcColor, PorterDuff.Mode mode)
        {
        }
    }

    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            Multiply
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
        public virtual int IntrinsicWidth { get { return -1; } }

        public virtual int IntrinsicHeight { get { return -1; } }

        /// <summary>
        /// A BitmapDrawable, or null when the stream holds nothing decodable.
        /// </summary>
        public static Drawable CreateFromStream(Stream stream, string srcName)
        {
            var bitmap = BitmapFactory.DecodeStream(stream);
            return bitmap == null ? null : new BitmapDrawable(bitmap);
        }

        /// <summary>
        /// Nothing is kept; Android stores the filter on the drawable and applies it when drawing.
        /// </summary>
        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        /// <summary>
        /// The Resources argument is ignored, so the intrinsic size is the bitmap's own; Android
        /// scales it to the density of those resources.
        /// </summary>
        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }

        public override int IntrinsicWidth { get { return Bitmap == null ? -1 : Bitmap.Width; } }

        public override int IntrinsicHeight { get { return Bitmap == null ? -1 : Bitmap.Height; } }
    }

    public class StateListDrawable : Drawable
    {
        private readonly List<KeyValuePair<int[], Drawable>> _states = new List<KeyValuePair<int[], Drawable>>();

        /// <summary>
        /// A negative id in the set means "not in that state".
        /// </summary>
        public void AddState(int[] stateSet, Drawable drawable)
        {
            // States are only stored: the stub never picks one and IntrinsicWidth stays -1, where
            // Android answers from the drawable it has chosen.
            _states.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable));
        }
    }
}

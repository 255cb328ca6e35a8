// Stand-in for Android.Graphics.Bitmap of Mono.Android: an image's size, without pixels.
using System;
using System.IO;

namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public bool IsRecycled { get; private set; }

        public void Recycle() => IsRecycled = true;

        /// <summary>The part of source, scaled by the matrix; source itself when that is the whole of it unscaled, as Android gives.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var scale = m?.Scale ?? 1;
            if (x == 0 && y == 0 && width == source.Width && height == source.Height && scale == 1) {
                return source;
            }
            return new Bitmap((int)Math.Round(width * scale), (int)Math.Round(height * scale));
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight);

        // There are no pixels to encode: nothing is written.
        public bool Compress(CompressFormat format, int quality, Stream stream) => true;

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat() { }

            public static CompressFormat Jpeg { get; } = new CompressFormat();

            public static CompressFormat Png { get; } = new CompressFormat();
        }
    }
}

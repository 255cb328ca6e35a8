// Stand-in for Android.Graphics.BitmapFactory of Mono.Android: a bitmap of the size a PNG or JPEG header gives (1x1 for other image data); null for no data, as Android gives.
using System;
using System.IO;

namespace Android.Graphics
{
    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeStream(Stream stream)
        {
            var data = new MemoryStream();
            stream.CopyTo(data);
            return Decode(data.ToArray(), new Options());
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, new Options());

        public static Bitmap DecodeFile(string pathName, Options opts) => File.Exists(pathName) ? Decode(File.ReadAllBytes(pathName), opts) : null;

        static Bitmap Decode(byte[] data, Options opts)
        {
            if (data.Length == 0) {
                return null;
            }
            var (width, height) = Size(data);
            var sample = Math.Max(1, opts.InSampleSize);
            opts.OutWidth = width / sample;
            opts.OutHeight = height / sample;
            return opts.InJustDecodeBounds ? null : new Bitmap(opts.OutWidth, opts.OutHeight);
        }

        // PNG: width and height in the IHDR chunk; JPEG: in the first start-of-frame segment.
        static (int, int) Size(byte[] d)
        {
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G') {
                return (d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19], d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23]);
            }
            for (int i = 2; i + 8 < d.Length && d[0] == 0xFF && d[1] == 0xD8 && d[i] == 0xFF; i += 2 + (d[i + 2] << 8 | d[i + 3])) {
                var marker = d[i + 1];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC) {
                    return (d[i + 7] << 8 | d[i + 8], d[i + 5] << 8 | d[i + 6]);
                }
            }
            return (1, 1);
        }

        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public int OutWidth { get; set; }

            public int OutHeight { get; set; }
        }
    }
}

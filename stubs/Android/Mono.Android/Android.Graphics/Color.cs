// Stand-in for Android.Graphics.Color of Mono.Android: an ARGB colour.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Black => new Color(unchecked((int)0xFF000000));

        public static Color Red => new Color(unchecked((int)0xFFFF0000));

        public static Color Transparent => new Color(0);

        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(alpha << 24 | red << 16 | green << 8 | blue);

        /// <summary>"#RRGGBB" or "#AARRGGBB"; anything else is an unknown colour, as Android says.</summary>
        public static Color ParseColor(string colorString)
        {
            // Colour names such as "red", which Android accepts, are refused here as unknown.
            if (colorString == null || !colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9)
                || !uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value)) {
                throw new ArgumentException("Unknown color");
            }
            return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xFF000000 : value)));
        }

        public int ToArgb() => argb;

        public static implicit operator int(Color color) => color.argb;
    }
}

/*
 * Turns a colour string into alpha, red, green and blue values for Android, trying a
 * comma-separated decimal triple first and reading anything else as hex.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LansaLio.TextUtils
{
    /// <summary>
    /// A colour as the service writes it: "#RRGGBB", "#AARRGGBB", or "r,g,b" with or without
    /// "rgb(...)" around it.
    /// </summary>
    public class ReColor
    {
        public int A = 255, R, G, B;

        public Android.Graphics.Color AndroidColor
        {
            get
            {
                return Android.Graphics.Color.Argb(A, R, G, B);
            }
        }

        public static ReColor Parse(string text)
        {
            // The triple may sit anywhere in the text, so "rgb(10, 20, 30)" matches, and alpha
            // keeps its default 255.
            var rgb = Regex.Match(text, @"(\d+)\s*,\s*(\d+)\s*,\s*(\d+)");
            if (rgb.Success)
            {
                return new ReColor { R = int.Parse(rgb.Groups[1].Value), G = int.Parse(rgb.Groups[2].Value), B = int.Parse(rgb.Groups[3].Value) };
            }
            var hex = text.Trim().TrimStart('#');
            var value = uint.Parse(hex, NumberStyles.HexNumber);
            // Only eight hex digits carry alpha, in the top byte: "#80FF0000" gives A 128, R 255,
            // G 0, B 0; six digits keep A at 255.
            return new ReColor {
                A = hex.Length == 8 ? (int)(value >> 24) : 255,
                R = (int)(value >> 16) & 0xFF,
                G = (int)(value >> 8) & 0xFF,
                B = (int)value & 0xFF
            };
        }
    }
}

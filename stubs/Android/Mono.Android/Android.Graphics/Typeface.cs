// Stand-in for Android.Graphics.Typeface of Mono.Android: a font, holding its family (an asset path here) and style; no glyphs are loaded.
using Android.Content.Res;

namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        Typeface(string family, TypefaceStyle style)
        {
            Family = family;
            Style = style;
        }

        public string Family { get; }

        public TypefaceStyle Style { get; }

        public static Typeface CreateFromAsset(AssetManager mgr, string path) => new Typeface(path, TypefaceStyle.Normal);

        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.Family, style);
    }
}

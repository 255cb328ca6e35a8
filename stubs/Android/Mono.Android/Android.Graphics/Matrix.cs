// Stand-in for Android.Graphics.Matrix of Mono.Android: the scale of a transform (its translation does not change a bitmap's size).
using System;

namespace Android.Graphics
{
    public class Matrix : Java.Lang.Object
    {
        internal float Scale { get; private set; } = 1;

        /// <summary>Scales src to fit inside dst keeping its aspect ratio (ScaleToFit.Center, the one the app uses).</summary>
        public bool SetRectToRect(RectF src, RectF dst, ScaleToFit stf)
        {
            Scale = Math.Min(dst.Width() / src.Width(), dst.Height() / src.Height());
            return true;
        }

        public sealed class ScaleToFit : Java.Lang.Object
        {
            ScaleToFit() { }

            public static ScaleToFit Center { get; } = new ScaleToFit();
        }
    }
}

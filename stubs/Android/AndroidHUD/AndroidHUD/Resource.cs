// Stand-in for Resource of AndroidHUD: the library's resource ids, which the app's Resource.UpdateIdValues sets.
namespace AndroidHUD
{
    public partial class Resource
    {
        public partial class Attribute
        {
            /// <summary>
            /// Every id is zero until something sets it, while the library's generated class starts
            /// each one with a value of its own.
            /// </summary>
            public static int ahBarColor, ahBarLength, ahBarWidth, ahCircleColor, ahDelayMillis, ahRadius, ahRimColor, ahRimWidth, ahSpinSpeed, ahText, ahTextColor, ahTextSize;
        }

        public partial class Drawable
        {
            public static int ic_errorstatus, ic_successstatus, roundedbg, roundedbgdark;
        }

        public partial class Id
        {
            public static int loadingImage, loadingProgressBar, loadingProgressWheel, textViewStatus;
        }

        public partial class Layout
        {
            public static int loading, loadingimage, loadingprogress;
        }

        public partial class String
        {
            public static int library_name;
        }

        public partial class Styleable
        {
            public static int[] ProgressWheel;
            public static int ProgressWheel_ahBarColor, ProgressWheel_ahBarLength, ProgressWheel_ahBarWidth, ProgressWheel_ahCircleColor, ProgressWheel_ahDelayMillis, ProgressWheel_ahRadius, ProgressWheel_ahRimColor, ProgressWheel_ahRimWidth, ProgressWheel_ahSpinSpeed, ProgressWheel_ahText, ProgressWheel_ahTextColor, ProgressWheel_ahTextSize;
        }
    }
}

// Stand-in for Android.Widget.RelativeLayout of Mono.Android: a view group placing children against each other.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        /// <summary>
        /// Holds no rules or margins, unlike Android's, a MarginLayoutParams with rules.
        /// </summary>
        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source.Width, source.Height) { }
        }
    }
}

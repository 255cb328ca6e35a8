// Stand-in for Android.Widget.FrameLayout of Mono.Android: a view group stacking its children.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            /// <summary>
            /// Gravity starts at 0; Android's starts unspecified, at -1.
            /// </summary>
            public GravityFlags Gravity { get; set; }
        }
    }
}

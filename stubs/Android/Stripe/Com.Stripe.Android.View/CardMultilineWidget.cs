// Stand-in for CardMultilineWidget of the Stripe SDK: the card entry view; holds the card the user (host or test) entered, null until one is complete.
using Android.Content;
using Com.Stripe.Android.Model;

namespace Com.Stripe.Android.View
{
    public partial class CardMultilineWidget : global::Android.Widget.LinearLayout
    {
        public CardMultilineWidget(Context context) : base(context) { }

        public Card Card { get; set; }
    }
}

// Stand-in for Com.Stripe.Android.Net.StripeResponse of the Stripe payment SDK.
namespace Com.Stripe.Android.Net
{
	public partial class StripeResponse : Java.Lang.Object
	{
	}
}

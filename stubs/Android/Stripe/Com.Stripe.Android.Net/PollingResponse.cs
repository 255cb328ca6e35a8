// Stand-in for Com.Stripe.Android.Net.PollingResponse of the Stripe payment SDK.
namespace Com.Stripe.Android.Net
{
	public partial class PollingResponse : Java.Lang.Object
	{
	}
}

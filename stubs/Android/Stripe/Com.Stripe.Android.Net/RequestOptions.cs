// Stand-in for Com.Stripe.Android.Net.RequestOptions of the Stripe payment SDK.
namespace Com.Stripe.Android.Net
{
	public partial class RequestOptions : Java.Lang.Object
	{
	}
}

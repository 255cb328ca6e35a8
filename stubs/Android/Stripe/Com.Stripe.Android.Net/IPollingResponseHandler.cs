// Stand-in for Com.Stripe.Android.Net.IPollingResponseHandler of the Stripe payment SDK.
namespace Com.Stripe.Android.Net
{
	public partial interface IPollingResponseHandler : global::Android.Runtime.IJavaObject
	{
	}
}

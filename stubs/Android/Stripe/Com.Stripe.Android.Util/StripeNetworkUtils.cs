// Stand-in for Com.Stripe.Android.Util.StripeNetworkUtils of the Stripe payment SDK, with its IUidProvider interface.
namespace Com.Stripe.Android.Util
{
	public partial class StripeNetworkUtils : Java.Lang.Object
	{
		public partial interface IUidProvider : global::Android.Runtime.IJavaObject
		{
		}
	}
}

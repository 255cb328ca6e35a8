// Stand-in for Com.Stripe.Android.Model.Source of the Stripe payment SDK.
namespace Com.Stripe.Android.Model
{
	public partial class Source : Java.Lang.Object
	{
	}
}

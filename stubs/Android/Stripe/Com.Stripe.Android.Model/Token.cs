// Stand-in for Com.Stripe.Android.Model.Token of the Stripe payment SDK.
namespace Com.Stripe.Android.Model
{
	public partial class Token : Java.Lang.Object
	{
	}
}

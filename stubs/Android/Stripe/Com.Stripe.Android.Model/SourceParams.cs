// Stand-in for Com.Stripe.Android.Model.SourceParams of the Stripe payment SDK.
namespace Com.Stripe.Android.Model
{
	public partial class SourceParams : Java.Lang.Object
	{
	}
}

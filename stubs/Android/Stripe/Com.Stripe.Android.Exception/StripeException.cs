// Stand-in for Com.Stripe.Android.Exception.StripeException of the Stripe payment SDK: the base of its errors.
namespace Com.Stripe.Android.Exception
{
	public abstract partial class StripeException : Java.Lang.Exception
	{
		protected StripeException(string message) : base(message)
		{
		}
	}
}

// Stand-in for CardException of the Stripe payment SDK: the error of a card the processor refused.
namespace Com.Stripe.Android.Exception
{
    public partial class CardException : StripeException
    {
        public CardException(string message) : base(message)
        {
        }
    }
}

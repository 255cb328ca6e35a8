// Stand-in for TokenCallback of the Stripe SDK: gets the card token, or the error that stopped it.
using Com.Stripe.Android.Model;

namespace Com.Stripe.Android
{
    public interface ITokenCallback
    {
        void OnError(Java.Lang.Exception error);

        void OnSuccess(Token token);
    }
}

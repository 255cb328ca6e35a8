// Stand-in for Stripe of the Stripe SDK: the card processor is not rebuilt, so every card is declined unless a test sets AnswerToken.
using System.Threading;
using Android.Content;
using Com.Stripe.Android.Exception;
using Com.Stripe.Android.Model;

namespace Com.Stripe.Android
{
    public partial class Stripe : Java.Lang.Object
    {
        // Set by tests only: the token every card is answered with.
        public static Token AnswerToken { get; set; }

        public Stripe(Context context, string publishableKey) { }

        // Like the SDK, the answer comes later, on the UI thread.
        public void CreateToken(Card card, ITokenCallback callback)
        {
            var token = AnswerToken;
            SendOrPostCallback answer = _ =>
            {
                if (token != null)
                    callback.OnSuccess(token);
                else
                    callback.OnError(new CardException("Your card was declined."));
            };
            var ui = SynchronizationContext.Current;
            if (ui == null)
                answer(null);
            else
                ui.Post(answer, null);
        }
    }
}

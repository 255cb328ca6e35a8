// Stand-in for Com.Stripe.Android.Model.Token of the Stripe payment SDK: a card token, with its id and the card it stands for (a test sets one as Stripe.AnswerToken).
namespace Com.Stripe.Android.Model
{
	public partial class Token : Java.Lang.Object
	{
		public string Id { get; set; }

		public Card Card { get; set; }
	}
}

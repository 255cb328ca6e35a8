/*
 * Collects card details and an email address, shows the amount to pay, and turns the card into a
 * Stripe token. OnCreate reads the API key, amount in minor units and display name from the
 * launching Intent, then wires the pay button to PayItemClick. PayItemClick validates the card and
 * email before asking Stripe for a token with this activity as the callback. OnSuccess returns the
 * token id, card last four digits and amount as the Ok result, while OnError only logs.
 */
using System;
using LansaLio.Droid;
using AndroidX.AppCompat.App;
using Android.OS;
using Android.Views;
using Com.Stripe.Android.View;
using Android.Widget;
using Com.Stripe.Android.Model;
using Android.Util;
using Com.Stripe.Android;
using Android.Content;
using System.Net.Mail;
using Google.Android.Material.TextField;
using LansaLio.Shared;

namespace LansaLio.Droid
{
	/// <summary>
	/// Listing these configuration changes stops rotation and keyboard changes from recreating the
	/// activity, so fields filled in OnCreate are kept.
	/// </summary>
	[Android.App.Activity(Theme = "@style/AppTheme.NoActionBar", Label = "@string/app_name", WindowSoftInputMode = Android.Views.SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
	public class PaymentActivity : AppCompatActivity, ITokenCallback
	{
		private Button payItem;
		CardMultilineWidget mCardInputWidget;
		private string stripe_api_key;
		private string payment_amount;
		private string payment_currency;
		private string area_name;
		private Card CustomerCard;
		private TextInputEditText Email;
		private CheckBox Remember;
		TextInputLayout emailLayout;
		private Android.Content.Context mContext;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_payment);

			mContext = this;

			var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar1);
			toolbar.Visibility = ViewStates.Visible;
			SetSupportActionBar(toolbar);
			SupportActionBar?.SetHomeAsUpIndicator(Resource.Drawable.ic_arrow_back);
			SupportActionBar?.SetIcon(Resource.Mipmap.icon);
			SupportActionBar.SetHomeActionContentDescription("Payment");

			mCardInputWidget = FindViewById<CardMultilineWidget>(Resource.Id.card_input_widget);
			Email = FindViewById<TextInputEditText>(Resource.Id.email);
			payItem = FindViewById<Button>(Resource.Id.pay_item);
			emailLayout = FindViewById<TextInputLayout>(Resource.Id.email_container);

			stripe_api_key = Intent.GetStringExtra("api_key");
			payment_amount = Intent.GetStringExtra("payment_amount");
			payment_currency = Intent.GetStringExtra("currency");
			area_name = Intent.GetStringExtra("name");

			Email.TextChanged += (sender, e) =>
			{
				emailLayout.Error = "";
			};

			var culture = new System.Globalization.CultureInfo(LansaLio.Shared.Locale.Current.BCP47);

			// The extra is in minor units: "1250" parses to 1250 and divided by 100 gives 12.50.
			// Parsing throws if the extra is missing or carries a sign.
			var amountFormatted = Decimal.Parse(payment_amount, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, culture) / 100;

			// CurrentInfo is read-only, so a clone is needed before overriding the symbol; 12.50
			// then formats with the current culture's pattern, for example "CA$12.50".
			var nfi = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.CurrentInfo.Clone();
            nfi.CurrencySymbol = "CA$";

			var amountString = String.Format(nfi, "{0:c}", amountFormatted);

			var txtToPay = "Pay " + amountString;
			payItem.Text = txtToPay;
			SupportActionBar.Title = area_name;

			payItem.Click += (e, l) =>
			{
				PayItemClick();
			};


		}

		private bool IsValidEmail(string email)
		{
			try
			{
				var addr = new System.Net.Mail.MailAddress(email);
				return addr.Address == email;
			}
			catch
			{
				return false;
			}
		}

        private void PayItemClick()
        {
            CustomerCard = mCardInputWidget.Card;
            Config.Instance.ShowProgressHUD(this, null);

            emailLayout.Error = "";
            // These checks only set messages and hide the HUD; the combined condition below alone
            // decides whether a token is requested. For an empty email, the last message shown is
            // "Field can't be empty".
            if (CustomerCard == null)
            {
                Toast.MakeText(ApplicationContext, "Invalid card data", ToastLength.Long).Show();
            }
            if (!IsValidEmail(Email.Text))
            {
                emailLayout.Error = "Enter valid email";
                Config.Instance.HideHUD(this);
            }
			if (string.IsNullOrEmpty(Email.Text))
            {
				emailLayout.Error = "Field can't be empty";
                Config.Instance.HideHUD(this);
            }
			if (CustomerCard != null && CustomerCard.ValidateCard() && IsValidEmail(Email.Text))
			{
				var stripe = new Stripe(ApplicationContext, stripe_api_key);
				// The token arrives later through OnSuccess or OnError, so the HUD is hidden as
				// soon as the request is started.
				stripe.CreateToken(CustomerCard, this);
				Config.Instance.HideHUD(this);
			}
			else
			{
				Toast.MakeText(ApplicationContext, "Invalid card data", ToastLength.Long).Show();
				Config.Instance.HideHUD(this);
			}

		}

		public void OnError(Java.Lang.Exception p0)
		{
			System.Console.WriteLine("error: " + p0.LocalizedMessage);
		}

		public void OnSuccess(Token p0)
		{
			Config.Instance.ShowProgressHUD(this, null);
			// The launching Intent is reused, so its original extras go back along with the added
			// ones.
			var intent = Intent;
			intent.PutExtra("card_last4", p0.Card.Last4);
			intent.PutExtra("payment_amount", payment_amount);
			intent.PutExtra("card_token", p0.Id);
			SetResult(Android.App.Result.Ok, intent);
			this.Finish();
		}
	}
}

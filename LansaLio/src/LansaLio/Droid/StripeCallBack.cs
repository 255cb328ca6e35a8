/*
 * Finishes a card payment after Stripe tokenization. Failure hides the progress HUD and shows the
 * error. Success replaces raw card fields in the payment dictionary with the token id, last four
 * digits, email and amount, posts it through the page's HTTP action, then opens the next page.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Stripe.Android;
using Com.Stripe.Android.Model;
using Java.Lang;

namespace LansaLio.Droid
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets the Android Stripe SDK call this as a Java callback.
    /// </summary>
    public class StripeCallBack : Java.Lang.Object, ITokenCallback
    {
        Activity Activity;
        /// <summary>
        /// The caller's dictionary, changed in place by OnSuccess.
        /// </summary>
        Dictionary<string, object> PaymentInformation;
        Shared.Page Page;
        string NextPage;
        string PaymentsAmount;

        public StripeCallBack(Activity activity, Dictionary<string, object> paymentInformation, Shared.Page page, string nextPage, string paymentsAmount)
        {
            Activity = activity;
            PaymentInformation = paymentInformation;
            Page = page;
            NextPage = nextPage;
            PaymentsAmount = paymentsAmount;
        }

        public void OnError(Java.Lang.Exception error)
        {
            Config.Instance.HideHUD(Activity, false);

            Alert.ShowError(Activity, error.Message);
        }

        public async void OnSuccess(Token token)
        {
            // Needs an "email" key; a missing key throws KeyNotFoundException.
            var email = PaymentInformation["email"];

            Page.Payment_Data = new Dictionary<string, string>();

            PaymentInformation["payments_email"] = email;
            PaymentInformation["payments_card_last4"] = token.Card.Last4;
            PaymentInformation["payments_card_token"] = token.Id;
            PaymentInformation["payments_amount"] = PaymentsAmount;

            // Raw card details leave the dictionary before it is posted; absent keys are skipped.
            PaymentInformation.Remove("card_number");
            PaymentInformation.Remove("card_exp_date");
            PaymentInformation.Remove("card_cvc");
            PaymentInformation.Remove("zipcode");

            try
            {
                await Page.PerformHttpAction(Config.Instance, Page.Options.Action, Page.Options.Url, null, PaymentInformation);

                Config.Instance.HideHUD(Activity, false);

                // Reached only if the post did not throw.
                NavigationFactory.AppNavigation.ShowNextPage(NextPage, null, null, false, false);
            }
            catch (System.Exception e)
            {
                Config.Instance.HideHUD(Activity, false);

                Alert.ShowError(Activity, e.Message);
            }

        }
    }
}

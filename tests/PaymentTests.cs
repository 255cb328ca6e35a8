/*
 * Covers card payment. The pay_fee form is opened from the More tab after a fresh launch, and the
 * card is typed into its labeled fields. Each test then taps Pay and checks both the screen dump
 * and the pay_fee entries in the server's Submissions. Every UI step goes through Do, which fails
 * on an action that reports false and then lets the main context finish the work it queued. A test
 * that sets Stripe.AnswerToken resets it in finally, so a failed assertion cannot leave a token
 * answer behind for the next test.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Com.Stripe.Android;
using Com.Stripe.Android.Model;
using Android.Widget;
using Com.Stripe.Android.View;
using LansaLio.Droid;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    // Pay by card on the server's pay_fee form; the card processor's stand-in declines unless the test sets its token.
    [Collection("UI")]
    public class PaymentTests
    {
        /// <summary>
        /// These are the field label and button text exactly as the form shows them, and Screen
        /// matches them by that text.
        /// </summary>
        const string Expiry = "Expiry (MM/YY)", Pay = "Pay $20.00";
        /// <summary>
        /// This is one more than the last two digits of the current year, so "12" followed by Year
        /// is always a December expiry still in the future.
        /// </summary>
        static readonly int Year = DateTime.Now.Year % 100 + 1;

        /// <summary>
        /// Send runs the action on the main context. The result is asserted, and WaitIdle then lets
        /// the dialogs and posts the action queued finish before the screen is printed.
        /// </summary>
        static void Do(Func<bool> action)
        {
            bool done = false;
            SyncContext.Main.Send(() => done = action());
            Assert.True(done);
            SyncContext.Main.WaitIdle();
        }

        static JsonObject[] Payments()
        {
            // The Submissions list is read under a lock on the store, and only pay_fee posts are
            // counted, so other tests' submissions are ignored.
            lock (TestApp.Server.Store) return TestApp.Server.Store.Submissions.Where(s => (string)s["page"] == "pay_fee").ToArray();
        }

        // From the launcher: the More tab, its "Pay for bag tags" row, the card typed in as a user does.
        static void OpenForm(string expiry = null)
        {
            SyncContext.Main.Send(() => Config.Instance.Place = null);
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            Print();
            Do(() => Screen.Tap("More"));
            Do(() => Screen.Tap("Pay for bag tags"));
            Do(() => Screen.Type("Email for the receipt*", "pat@example.com"));
            Do(() => Screen.Type("Card number", "4242424242424242"));
            Do(() => Screen.Type(Expiry, expiry ?? "12" + Year));
            Do(() => Screen.Type("CVC", "123"));
            Do(() => Screen.Type("Postal code", "K1A 0B1"));
        }

        [Fact]
        public void AnIncompleteExpiryStopsAtTheFormsRuleAndADeclinedCardShowsTheErrorAndPostsNothing()
        {
            var before = Payments().Length;
            // "123" is not a complete MM/YY expiry, so the form's own rule stops at the localized
            // error, no decline text appears, and no token is asked for.
            OpenForm("123");
            Do(() => Screen.Tap(Pay));
            var screen = Print();
            Assert.Contains("dialog: " + t.loc("alert__errorTitle"), screen);
            Assert.Contains(t.loc("app__enterValidValue", Expiry), screen);
            Assert.DoesNotContain("declined", screen);

            Do(() => Screen.Tap(t.loc("app__okay")));
            // A full expiry passes the rule, and with no AnswerToken set the card is declined.
            Do(() => Screen.Type(Expiry, "12" + Year));
            Do(() => Screen.Tap(Pay));
            screen = Print();
            Assert.Contains("dialog: " + t.loc("alert__errorTitle") + " | Your card was declined.", screen);
            // After the decline the form stays open with its Pay button, and no progress hud is
            // left.
            Assert.Contains("  Button: " + Pay, screen);
            Assert.DoesNotContain("hud:", screen);
            // The server has received no new pay_fee submission.
            Assert.Equal(before, Payments().Length);
            Do(() => Screen.Tap(t.loc("app__okay")));
        }

        [Fact]
        public void AnAcceptedCardPostsItsTokenInsteadOfTheCardAndOpensTheNextPage()
        {
            OpenForm();
            // The token answered in place of a decline: the card holds the number, month 12, the
            // year and the CVC.
            Stripe.AnswerToken = new Token { Id = "tok_visa_1", Card = new Card("4242424242424242", 12, Year, "123") };
            try
            {
                Do(() => Screen.Tap(Pay));
            }
            finally
            {
                Stripe.AnswerToken = null;
            }
            var screen = Print();
            Assert.Contains("Thank you. Your bag tags will arrive by mail.", screen);
            Assert.True(!screen.Contains("dialog:"), screen);
            var data = Payments().Last()["data"].AsObject();
            // These are the only keys sent. The card number, expiry, CVC and postal code are not
            // sent; the token and the last four digits take their place.
            Assert.Equal(new[] { "email", "payments_amount", "payments_card_last4", "payments_card_token", "payments_email" },
                data.Select(p => p.Key).OrderBy(k => k, StringComparer.Ordinal));
            Assert.Equal(("tok_visa_1", "4242", "20.00", "pat@example.com"),
                ((string)data["payments_card_token"], (string)data["payments_card_last4"], (string)data["payments_amount"], (string)data["payments_email"]));
        }

        [Fact]
        public void TheExpiryFieldTakesOneKeyAtATimeAValidMonthAndAYearNotPastAndAddsTheSlash()
        {
            OpenForm();
            // Types the keys into the expiry field and returns the dump line right after the
            // field's label, which is its EditText content.
            string Typed(string keys)
            {
                Do(() => Screen.Type(Expiry, keys));
                var lines = Print().Split('\n');
                return lines[Array.IndexOf(lines, "  TextView: " + Expiry) + 1];
            }
            // Once MM/YY is full, any further key, here "5", is dropped, and the slash goes in
            // after the month.
            Assert.Equal("  EditText: 07/" + Year, Typed("07" + Year + "5"));
            // Month 13 is invalid, so the 3 is refused and only the 1 is kept.
            Assert.Equal("  EditText: 1", Typed("13"));
            // Month 00 is invalid, so the second 0 is refused.
            Assert.Equal("  EditText: 0", Typed("00"));
            // A month cannot start with 2, so the 2 is refused and only the 1 is kept.
            Assert.Equal("  EditText: 1", Typed("21"));
            // The digit is the tens of the current year minus one. For Year 31 it is (31-1)/10-1 =
            // 2, and any year starting with 2 is already past, so it is refused and no slash is
            // added.
            Assert.Equal("  EditText: 12", Typed("12" + ((Year - 1) / 10 - 1)));
        }

        // PaymentActivity is started nowhere in the app: started as Android would, its card checks come before any token is asked.
        [Fact]
        public void PaymentActivityRefusesAnIncompleteOrInvalidCardBeforeAskingForAToken()
        {
            // The amount "2000" appears on the button as CA$20.00.
            var intent = new Intent(Application.Context, typeof(PaymentActivity)).PutExtra("payment_amount", "2000").PutExtra("name", "Bag tags").AddFlags(ActivityFlags.NewTask);
            SyncContext.Main.Send(() => Application.Context.StartActivity(intent));
            var screen = Print();
            Assert.StartsWith("== PaymentActivity: Bag tags", screen);
            Assert.Contains("Button: Pay CA$20.00", screen);
            var activity = (PaymentActivity)ActivityThread.Top;
            var widget = activity.FindViewById<CardMultilineWidget>(Droid.Resource.Id.card_input_widget);
            Stripe.AnswerToken = new Token { Id = "tok_visa_2", Card = new Card("4242424242424242", 12, Year, "123") };
            try
            {
                SyncContext.Main.Send(() => activity.FindViewById<EditText>(Droid.Resource.Id.email).Text = "pat@example.com");
                // The three cards are none at all, a number one off in its last digit, and a
                // two-digit CVC. Each one gets the toast, and the activity stays on top, so the
                // token set above is never used.
                foreach (var card in new[] { null, new Card("4242424242424241", 12, Year, "123"), new Card("4242424242424242", 12, Year, "12") })
                {
                    SyncContext.Main.Send(() => widget.Card = card);
                    Do(() => Screen.Tap("Pay CA$20.00"));
                    screen = Print();
                    Assert.Contains("toast: Invalid card data", screen);
                    Assert.Same(activity, ActivityThread.Top);
                }
                SyncContext.Main.Send(() => widget.Card = new Card("4242424242424242", 12, Year, "123"));
                Do(() => Screen.Tap("Pay CA$20.00"));
                // A complete card finishes the activity and leaves the token and the last four
                // digits in its own intent's extras.
                Assert.DoesNotContain(activity, ActivityThread.Activities);
                Assert.Equal(("tok_visa_2", "4242"), (activity.Intent.GetStringExtra("card_token"), activity.Intent.GetStringExtra("card_last4")));
            }
            finally
            {
                Stripe.AnswerToken = null;
            }
        }
    }
}

/*
 * Wraps Android dialogs for the app: a non-cancelable progress dialog whose Hide and Dismiss
 * tolerate being called when not showing, plus static helpers that build one-shot alert dialogs
 * with localized buttons. ShowError records the message through Config before showing it.
 * ShowNetworkError offers a caller-labelled action and a jump to wireless settings.
 * ShowConfirmation runs its callback only from the OK button. ShowErrorOnMainThread casts the
 * dialog's Context to an Activity to reach the UI thread.
 */
using System;
using Android.Widget;
using Android.Content;
using Android.App;
using Android.Views;

namespace Lansalio.Droid {
    class Alert : ProgressDialog {
        /// <summary>
        /// SetCancelable(false) stops the Back button from closing the progress dialog, so code
        /// must hide it itself.
        /// </summary>
        public Alert(Context context) : base(context) { SetCancelable(false); }
        public static void ShowAlert(Context context, string title, string message, Action callback = null) {
            var alert = new AlertDialog.Builder(context).Create();
            alert.SetTitle(title);
            alert.SetMessage(message);
            // The dialog is dismissed first, then the callback runs if one was given; with a null
            // callback the button only closes the dialog.
            alert.SetButton(Lansalio.App.t.loc(Lansalio.Droid.Resource.String.alert__button_okay), (e,l) => {
                alert.Dismiss();
                if (callback != null) {
                    callback();
                }
            });
            alert.Show();
        }
        public static void ShowError(Context context, string message) {
            Config.Instance.TrackException(message);
            string title = Lansalio.App.t.loc(Lansalio.Droid.Resource.String.alert__error_title);
            ShowAlert(context, title, message);
        }
        public static void ShowNetworkError(Activity activity, int button_text, Action callback) {
            string title = Lansalio.App.t.loc(Lansalio.Droid.Resource.String.network_error__title);
            string message = Lansalio.App.t.loc(Lansalio.Droid.Resource.String.network_error__message);
            var alert = new AlertDialog.Builder(activity).Create();
            alert.SetTitle(title);
            alert.SetMessage(message);
            // button_text is a resource id that is localized here; the dialog is hidden before the
            // callback, which may be null.
            alert.SetButton(Lansalio.App.t.loc(button_text), (e,l) => {
                alert.Hide();
                if (callback != null) callback();
            });
            alert.SetButton2(Lansalio.App.t.loc(Lansalio.Droid.Resource.String.network_error__preferences), (e, l) => {
                // Sends the user to the system wireless settings screen; no callback runs on this
                // path.
                activity.StartActivity(new Intent("android.settings.WIRELESS_SETTINGS"));
            });
            alert.Show();
        }
        public static void ShowConfirmation(Context context, string title, string message, Action callback, string okay_title = null, string cancel_title = null) {
            if (String.IsNullOrEmpty(okay_title))
                okay_title = Lansalio.App.t.loc(Lansalio.Droid.Resource.String.alert__button_okay);
            if (String.IsNullOrEmpty(cancel_title))
                cancel_title = Lansalio.App.t.loc(Lansalio.Droid.Resource.String.alert__button_cancel);

            var alert = new AlertDialog.Builder(context).Create();
            alert.SetTitle(title);
            alert.SetMessage(message);
            alert.SetButton(okay_title, (e, l) => {
                // callback is invoked without a null check, so callers must always pass one.
                callback();
            });
            alert.SetButton2(cancel_title, (e, l) => {
                alert.Hide();
            });
            alert.Show();
        }

        public override void Dismiss() {
            // The guard skips the call when not showing, and any exception from the base call is
            // swallowed, so repeated Dismiss calls do not throw.
            if (IsShowing) {
                try {
                    base.Dismiss();
                } catch {}
            }
        }

        public override void Hide() {
            // Same guard as Dismiss: repeated Hide calls do not throw.
            if (IsShowing) {
                try {
                    base.Hide();
                } catch {}
            }
        }

        public void ShowErrorOnMainThread(string error) {
            // Context must be an Activity or this cast throws InvalidCastException; the hide and
            // the error dialog then run on the UI thread, so this can be called from a background
            // thread.
            var activity = (Activity)Context;
            activity.RunOnUiThread(() => {
                Hide();
                ShowError(activity, error);
            });
        }
    }
}

/*
 * Builds and shows the app's Android dialogs. Static helpers create AlertDialogs for plain alerts,
 * errors, confirmations, network errors and a two-item image source picker, with captions read
 * through t.loc. Instances of Alert act as a progress dialog that cannot be cancelled.
 * Confirmation and rationale dialogs send their cancel button through an optional callback and
 * then Config.Instance.HideHUD. An instance whose work finishes off the UI thread can call
 * ShowErrorOnMainThread, which hides it and then raises an error alert through the same static
 * helpers.
 */
using Android.App;
using Android.Content;
using System;
using LansaLio.Shared;
namespace LansaLio.Droid
{
    /// <summary>
    /// Instances are progress dialogs whose Dismiss and Hide swallow failures; the static members
    /// never use an instance and build their own AlertDialog each call.
    /// </summary>
    class Alert : ProgressDialog
    {
        /// <summary>
        /// One-button alert with a localized OK caption. The optional callback runs only after the
        /// OK button is tapped.
        /// </summary>
        public static void ShowAlert(Context context, string title, string message, Action callback = null)
        {
			var alert = new AlertDialog.Builder(context).Create();
			alert.SetTitle(title);
			alert.SetMessage(message);
			string loc_okay = t.loc("app__okay");
			alert.SetButton(loc_okay, (a, d) => {
				// The dialog is dismissed before the callback runs, so a callback that opens
				// another dialog does not stack on top of this one.
				alert.Dismiss();
				if (callback != null)
				{
					callback();
				}
			});
			// Precondition: context must be an Activity. If that activity is finishing, the dialog
			// is built but never shown, and the callback can then never fire.
			if (!(context as Activity).IsFinishing)
			{
				alert.Show();
			}
		}
		/// <summary>
		/// Same as ShowAlert with an empty title, so only the message and OK button appear.
		/// </summary>
		public static void ShowSuccessMessage(Context context, string message, Action callback = null)
		{
			ShowAlert(context, "", message, callback);
		}
		public static void ShowError(Context context, string message)
		{
			// The message is reported through TrackException before the dialog is built, so it is
			// recorded even when the activity is finishing and nothing is shown.
			Config.Instance.TrackException(message);
            ShowAlert(context, t.loc("alert__errorTitle"), message, null);
		}
        /// <summary>
        /// Three-button dialog. SetButton fills the positive slot with the sign-up caption,
        /// SetButton2 fills the negative slot with okay_title, and SetButton3 fills the neutral
        /// slot with cancel_title. Only okay_title and cancel_title fall back to localized
        /// defaults. callbackSignUp and callback are invoked without a null check; callbackBack is
        /// optional.
        /// </summary>
        public static void ShowConfirmationWithSignUp(Activity activity, string title, string message, Action callbackSignUp, Action callback, Action callbackBack, string okay_title=null, string signup_title = null, string cancel_title = null)
        {
			if (string.IsNullOrEmpty(okay_title))
			{
                okay_title = t.loc("app__okay");
			}
			if (string.IsNullOrEmpty(cancel_title))
			{
                cancel_title = t.loc("app__cancel");
			}
			var alert = new AlertDialog.Builder(activity).Create();
			alert.SetTitle(title);
			alert.SetMessage(message);
			alert.SetButton(signup_title, (a, d) => {
				callbackSignUp();
			});
			alert.SetButton2(okay_title, (a, d) => {
				callback();
			});
            alert.SetButton3(cancel_title, (a, d) => {
                if (callbackBack != null)
                {
					callbackBack();
                }
                // Only the cancel path hides the dialog and calls HideHUD; the sign-up and okay
                // paths leave any such cleanup to their callbacks.
                alert.Hide();
                Config.Instance.HideHUD(activity, false);
            });
			alert.Show();
			// Android creates the dialog's buttons only once the dialog is shown, so GetButton has
			// to come after Show.
			var yesButton = alert.GetButton((int)DialogButtonType.Positive);
			var neutralButton = alert.GetButton((int)DialogButtonType.Neutral);
			var noButton = alert.GetButton((int)DialogButtonType.Negative);

			// Each button's layout parameters are cast to LinearLayout.LayoutParams and given
			// centre gravity, so all three captions sit centred in the button bar.
			var yesButtonLayoutParams = (Android.Widget.LinearLayout.LayoutParams)yesButton.LayoutParameters;
			yesButtonLayoutParams.Gravity = Android.Views.GravityFlags.Center;
			var neutralButtonLayoutParams = (Android.Widget.LinearLayout.LayoutParams)neutralButton.LayoutParameters;
			neutralButtonLayoutParams.Gravity = Android.Views.GravityFlags.Center;
			var noButtonLayoutParams = (Android.Widget.LinearLayout.LayoutParams)noButton.LayoutParameters;
			noButtonLayoutParams.Gravity = Android.Views.GravityFlags.Center;

			yesButton.LayoutParameters = yesButtonLayoutParams;
			neutralButton.LayoutParameters = neutralButtonLayoutParams;
			noButton.LayoutParameters = noButtonLayoutParams;

		}
		/// <summary>
		/// button_text is a localization key, not a caption: it passes through t.loc, so the
		/// default "app__okay" becomes the localized OK text.
		/// </summary>
		public static void ShowNetworkError(Activity activity, string button_text = "app__okay", Action callback = null)
		{
            string title = t.loc("error__networkTitle");
            string message = t.loc("error__network");
			var alert = new AlertDialog.Builder(activity).Create();
			alert.SetTitle(title);
			alert.SetMessage(message);
			alert.SetButton(t.loc(button_text), (a, d) => {
				alert.Hide();
				if (callback != null)
				{
					callback();
				}
			});
            // The second button starts the system wireless settings screen through its intent
            // action string; it does not run the callback.
            alert.SetButton2(t.loc("android__wirelessSettings"), (a, d) => {
                activity.StartActivity(new Intent("android.settings.WIRELESS_SETTINGS"));
            });
			alert.Show();
		}
        /// <summary>
        /// Two-button confirmation. The OK button calls callback, which therefore must not be null.
        /// The cancel button runs the optional callbackBack, then hides the dialog and calls
        /// HideHUD(activity, false). Empty captions fall back to localized OK and Cancel.
        /// </summary>
        public static void ShowConfirmation(Activity activity, string title, string message, Action callback, string okay_title=null, string cancel_title=null, Action callbackBack=null)
        {
			if (string.IsNullOrEmpty(okay_title))
			{
                okay_title = t.loc("app__okay");
			}
			if (string.IsNullOrEmpty(cancel_title))
			{
                cancel_title = t.loc("app__cancel");
			}
			var alert = new AlertDialog.Builder(activity).Create();
			alert.SetTitle(title);
			alert.SetMessage(message);
			alert.SetButton(okay_title, (a, d) => {
				callback();
			});
			alert.SetButton2(cancel_title, (a, d) => {
                if (callbackBack != null)
                {
					callbackBack();
                }
				alert.Hide();
				Config.Instance.HideHUD(activity, false);
			});
			alert.Show();
		}
        /// <summary>
        /// Builds the same dialog as ShowConfirmation, step for step. The two are separate methods,
        /// so a change to one is not picked up by the other.
        /// </summary>
        public static void ShowPermissionRationale(Activity activity, string title, string message, Action callback, string okay_title = null, string cancel_title = null, Action callbackBack = null)
        {
            if (string.IsNullOrEmpty(okay_title))
            {
                okay_title = t.loc("app__okay");
            }
            if (string.IsNullOrEmpty(cancel_title))
            {
                cancel_title = t.loc("app__cancel");
            }
            var alert = new AlertDialog.Builder(activity).Create();
            alert.SetTitle(title);
            alert.SetMessage(message);
            alert.SetButton(okay_title, (a, d) => {
                callback();
            });
            alert.SetButton2(cancel_title, (a, d) => {
                if (callbackBack != null)
                {
                    callbackBack();
                }
                alert.Hide();
                Config.Instance.HideHUD(activity, false);
            });
            alert.Show();
        }
		/// <summary>
		/// Shows a list dialog with two entries. Tapping an entry runs the matching action if it is
		/// non-null.
		/// </summary>
		public static void SelectImage(Context context, string takePhoto, string gallery, Action takePhotoAction, Action selectGalleryAction)
		{
            var items = new string[] { takePhoto, gallery };

            // The builder is needed only to create and show the dialog, so it is disposed once
            // Show has returned.
            using (var alert = new AlertDialog.Builder(context))
            {
                alert.SetItems(items, (d, args) =>{
                    // Which is the tapped item's index in items: 0 is takePhoto and 1 is gallery,
                    // matching the array order above.
                    if (args.Which == 0)
                    {
                        if (takePhotoAction != null)
                        {
                            takePhotoAction();
                        }
                    }
					else if (args.Which == 1)
					{
                        if (selectGalleryAction != null)
						{
							selectGalleryAction();
						}
					}
					});
                alert.Show();
            }
		}
        /// <summary>
        /// Instances cannot be cancelled with the back key or an outside tap, so they close only
        /// through Dismiss or Hide.
        /// </summary>
        public Alert(Context context) : base(context)
        {
            this.SetCancelable(false);
        }
        // wrapping the dismiss so I don't have to handle this error in all view controllers
        public override void Dismiss()
        {
            // base.Dismiss is attempted only while the dialog is showing, and any exception it
            // throws is discarded.
            if (IsShowing == true) 
            {
                try
                {
                    base.Dismiss();
                }
                catch 
                {
                    // just ignore - high chance that it crashed because the dialog disappeared anyway.
                }
            }
        }
		public override void Hide()
		{
			if (IsShowing == true)
			{
				try
				{
					base.Hide();
				}
				catch
				{
                    // just ignore - high chance that it crashed because the dialog disappeared anyway.
				}
			}
		}
        // For safe use when not easy to tell what thread the task is complete in, e.g. a web service
        public void ShowErrorOnMainThread(string error)
        {
            // Context must be an Activity for RunOnUiThread. Hide runs before ShowError, so the
            // progress dialog is gone when the error alert appears.
            var activity = (Activity)this.Context;
            activity.RunOnUiThread(() => {
                Hide();
                ShowError(activity, error);
            });
        }
	}
}

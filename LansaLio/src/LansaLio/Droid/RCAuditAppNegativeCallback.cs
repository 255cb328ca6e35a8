using Android.Content;
using AuditApp.Common;
using Android.App;
using LansaLio.Shared;
namespace LansaLio.Droid
{
	/// <summary>
	/// Runs when a user answers negatively, offering a feedback page; the dialog is shown on the UI
	/// thread because the call may arrive from another thread.
	/// </summary>
	public class RCAuditAppNegativeCallback : INegativeResponseInterceptCallback
	{
		/// <summary>
		/// Must be set before the callback fires; a null activity throws when the dialog is built.
		/// </summary>
		public Activity activity { get; set; }

		bool INegativeResponseInterceptCallback.OnNegativeUserResponse()
		{
			var alert = new AlertDialog.Builder(activity);
			alert.SetMessage(t.loc("app__likeToLeaveUsFeedback"));
			alert.SetPositiveButton(t.loc("app__yes"), (senderAlert, args) =>
				   {
                       NavigationFactory.AppNavigation.ShowNextPage("feedback_option_app", null, null, false, false);
					   
				   });
			alert.SetNegativeButton(t.loc("app__no"), (senderAlert, args) =>
				{
				});

			activity.RunOnUiThread(() => {
				alert.Create().Show();
			});

			// Return false to allow the callback to show the "Hope to see you again dialog" after the first post
			return false;
		}
	}
}

/*
 * Hosts a single PageFragment built from the intent extras "page_name" and, optionally,
 * "page_data", which is a JSON object of string values. ReturnToSchedule pauses two seconds,
 * dismisses the HUD and closes the activity.
 */
using System;
using System.Collections.Generic;

using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;

using AndroidHUD;
using Newtonsoft.Json;

namespace Lansalio.Droid
{ 
	[Activity (
		Label = "@string/app_name", 
		WindowSoftInputMode = SoftInput.AdjustPan,
		Theme = "@style/Theme.Lansalio.Drawer")]
	public class PageActivity : MainNavActivity
	{
		public PageActivity () : base() {}

		override protected Task Show(Bundle savedInstanceState)
		{
			var encoded_page_data = this.Intent.GetStringExtra("page_data");
			Dictionary<string, string> page_data = null;
			if(!string.IsNullOrEmpty(encoded_page_data))
			{
				// page_data stays null when the extra is missing or empty.
				page_data = JsonConvert.DeserializeObject<Dictionary<string, string>>(encoded_page_data);
			}

			var page_name = this.Intent.GetStringExtra("page_name");
			var fragment = new PageFragment(page_name, null, page_data);
			this.SupportFragmentManager.BeginTransaction().Add(2131558503, fragment).Commit();

			HideSplash();

			// All work above is synchronous, so an already completed task satisfies the async
			// contract.
			return Task.FromResult(0);
		}

		public async override Task ReturnToSchedule()
		{                                                              
			await Task.Delay(2000);

			AndHUD.Shared.Dismiss(this);

			Finish();
		}
	}
}

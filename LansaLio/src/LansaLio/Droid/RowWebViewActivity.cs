/*
 * Android activity that shows one page row in a web view fragment. It reads the row JSON, optional
 * Cognito login URL and next page, and the selected tab name from its intent extras. It then
 * configures the action bar from the row's mode, icon and label, and replaces the content view
 * with a RowWebViewFragment carrying those values. The toolbar's home button closes the activity.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using LansaLio.Shared;

namespace LansaLio.Droid {
	/// <summary>
	/// ConfigurationChanges Orientation keeps the activity, and so its fragment, alive across
	/// rotations instead of recreating it.
	/// </summary>
	[Activity(Label = "@string/menu__confirmation", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation, Theme = "@style/Theme.LansaLio", Icon="@drawable/area_icon_map_marker")]	
    public class RowWebViewActivity : RCActivity {
    
		protected override async void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
	    
            // Registers this activity as the shared Config context before any other setup uses it.
            Config.Instance.SetContext(this);

            string json = Intent.GetStringExtra("json");

            // Display Cognito workflow if needed
			string cognitoUrl = Intent.GetStringExtra("cognito_login_url");
			string cognitoNextPage = Intent.GetStringExtra("cognito_next_page");
            string tabName = Intent.GetStringExtra("tabSelectedName");

            // Deserialize
            if (string.IsNullOrEmpty(json)) {
                Config.Instance.LogDebug("RowWebViewActivity json is null");
            }
            PageSectionRow row = PageSectionRow.FromJson(json);
            // Fullscreen mode hides the action bar and skips icon and title setup.
            if (row.WebviewMode == PageRowWebviewMode.Fullscreen)
            {
                ActionBar?.Hide();
            } else
            {
                // Set icon
                if (!string.IsNullOrEmpty(row.Icon)) {
                    // The icon load is awaited before the fragment is added, so the web view
                    // appears only after the icon bitmap is fetched.
                    await SetIconAsync(row.Icon);
                }

                // Set title
                if (!string.IsNullOrEmpty(row.Label) && SupportActionBar != null) {
                    SupportActionBar.Title = row.Label;
                }

                // Show back arrow to go back
                SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
            }

            // Webview
			var fragment = new RowWebViewFragment() { Row = row, CognitoUrl = cognitoUrl, CognitoNextPage = cognitoNextPage, TabPageName = tabName };
			var tx = SupportFragmentManager.BeginTransaction();
			tx.Replace(Android.Resource.Id.Content, fragment);
			// CommitAllowingStateLoss lets the replacement go through even if the activity's state
			// was already saved while the icon load was awaited.
			tx.CommitAllowingStateLoss();

            // Create the back arrow in the toolbar
            SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
        }
        
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The home (up) arrow finishes this activity, and the item is still passed to the base
            // handler.
            if (item.ItemId == Android.Resource.Id.Home) {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

    }

}

/*
 * Hosts one page fragment in its own portrait activity. The page name and an optional JSON object
 * of arguments arrive as intent extras and become a PageFragment. That fragment is added to the
 * page container of an uncluttered layout. Navigation loading is turned off, and ReturnToSchedule
 * closes the activity instead of moving elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LansaLio.Shared;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidHUD;
using Java.IO;
using Java.Lang;
using Java.Net;
using AndroidX.Core.App;
using Console = System.Console;
using Environment = System.Environment;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using Plugin.Connectivity;
using Newtonsoft.Json;


namespace LansaLio.Droid
{
    [Activity(Label = "@string/app_name", Theme="@style/Theme.LansaLio.Drawer", WindowSoftInputMode=SoftInput.AdjustResize, ScreenOrientation=ScreenOrientation.Portrait)]
    public class PageActivity : MainNavActivity
    {
        protected override async Task ShowAsync(Bundle savedInstanceState)
        {
            var data = Intent.GetStringExtra(PageArgs.Data);
            Dictionary<string, object> d = null;
            if (!string.IsNullOrEmpty(data))
            {
                // The extra must hold a JSON object; a missing or empty extra leaves the argument
                // dictionary null rather than empty.
                d = JsonConvert.DeserializeObject<Dictionary<string, object>>(data);
            }
            var f = new PageFragment(Intent.GetStringExtra(PageArgs.Name), false, null, d);
            // The layout must be set before the transaction so that PageContainer exists when the
            // fragment is added.
            SetContentView(Resource.Layout.ContentUncluttered);
            SupportFragmentManager.BeginTransaction()
                .Add(Resource.Id.PageContainer, f)
                .Commit();
        }

        /// <summary>
        /// The empty override means whatever the base class would load here is skipped for this
        /// standalone page.
        /// </summary>
        protected override void LoadNavigation()
        {
        }

        public async override Task ReturnToSchedule()
        {
            // After a two-second pause the progress overlay is dismissed and the activity
            // finishes, which returns the user to the activity that launched it.
            await Task.Delay(2000);
            AndHUD.Shared.Dismiss(this);
            Finish();
        }


    }
}

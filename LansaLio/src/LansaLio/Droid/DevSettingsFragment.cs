/*
 * Developer settings screen. After its layout is inflated, it fills four text fields with the
 * current AppConfig values for the navigation page, the base address, the admin base address and
 * the CDN base address. Pressing Save writes whatever is in the fields to the private
 * "dev_settings" shared preferences.
 */
using System;

using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.App;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    public class DevSettingsFragment : AndroidX.Fragment.App.Fragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            return inflater.Inflate(Resource.Layout.dev_settings,container,false);
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // The fields are looked up only after the view exists, which is why they are filled
            // here and not in OnCreate.
            var NavigationPage = this.View.FindViewById<EditText>(Resource.Id.navigationPage);
            NavigationPage.Text = AppConfig.NAVIGATION_PAGE;
            var LansalioBase = this.View.FindViewById<EditText>(Resource.Id.lansalioBase);
            LansalioBase.Text = AppConfig.LANSALIO_BASE;
            var AdminBase = this.View.FindViewById<EditText>(Resource.Id.lansalioAdminBase);
            AdminBase.Text = AppConfig.ADMIN_BASE_URL;
            var LansalioCDNBase = this.View.FindViewById<EditText>(Resource.Id.lansalioCDNBase);
            LansalioCDNBase.Text = AppConfig.LANSALIO_CDN_BASE;
            var ApplyButton = this.View.FindViewById<Button>(Resource.Id.saveBtn);

            ApplyButton.Click += (object a, EventArgs d) =>
            {
                // Each Save press writes all four values under fixed keys; Apply stores them in
                // memory at once and writes them to disk in the background.
                ISharedPreferencesEditor editor = Application.Context.GetSharedPreferences("dev_settings", FileCreationMode.Private).Edit();
                editor.PutString("NavigationPage", NavigationPage.Text);
                editor.PutString("LansalioBase", LansalioBase.Text);
                editor.PutString("LansalioAdminBase", AdminBase.Text);
                editor.PutString("LansalioCDNBase", LansalioCDNBase.Text);
                editor.Apply();
            };
        }
    }
}

/*
 * Drives address lookup and confirmation. SearchAddress geocodes free text. Postal-code input
 * becomes a qualifier search that sets QualifierId and requests the place_calendar page. An exact
 * formatted_address match goes to the caller's callback; anything else raises offline or not-found
 * dialogs. ConfirmAddress looks up the Place for a chosen result, and may load another area's
 * service first. It then opens the main tab activity, or restores the earlier service and place
 * behind an error dialog, handing out-of-area places with their own service to SwitchService. All
 * of them share state through Config.Instance (Service, Place, PlaceId, QualifierId,
 * default_address), so the order of those writes matters.
 */
using PageListAdapter = LansaLio.Droid.PageListAdapter;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Widget;
using AndroidX.AppCompat.App;
using AuditApp.Android;
using Newtonsoft.Json;
using Android.Runtime;
using Android.Content.PM;
using static LansaLio.Shared.t;
using LansaLio.Shared;
using Android.Views.InputMethods;
using Uri = Android.Net.Uri;

namespace LansaLio.Droid
{
	public class AddressSearch
	{
		/// <summary>
		/// Declared async void, so exceptions never reach the caller; the catch at the end logs
		/// them with the search text. The callback runs only on an exact match of the first result.
		/// </summary>
		public static async void SearchAddress(AppCompatActivity activity, string text, Action<GeocodedResult> callback)
		{
			try
			{
                // Postal-code input skips the progress HUD and the saved default_address and goes
                // straight to the qualifier search.
                if(Config.Instance.isPostalCodeMatch(text))
                {
                    await PerformQualifierSearch(text, activity);
                    return;
                }

				activity.RunOnUiThread(() => { Config.Instance.ShowProgressHUD(activity); });

				// Stored before geocoding, so the text is kept even when the search finds nothing.
				Config.Instance.SetString("default_address", text);

				var geocoder = new LansaLio.Shared.Geocoder(Config.Instance);
				var results = await geocoder.GeocodeAsync(text);

				// The current service and place are captured before any dialog so the cancel and
				// report handlers can put them back.
				var appService = Config.Instance.Service;
				var appPlace = Config.Instance.Place;

				Config.Instance.HideHUD(activity);

				// string.Equals is case-sensitive, so typing "1 main st" when the geocoder returns
				// "1 Main St" fails the match and takes the error path.
				if (results != null && results.results != null && results.results.Count > 0 && results.results[0].formatted_address.Equals(text)) 
				{
					callback(results.results[0]);
				} 
				else if (!activity.IsFinishing)
				{
					// This point is reached only while the activity is not finishing; offline
					// users get the network alert instead of a not-found message.
					if(!Config.Instance.Online)
					{
						Alert.ShowNetworkError(activity, "app__okay");
					}
					else
					{
						var contact_url = "";

						if (Config.Instance.isPostalCodeMatch(text))
                        {
                            await PerformQualifierSearch(text, activity);
                            return;
                        }
						else if(!String.IsNullOrEmpty(contact_url))
                        {
                            Alert.ShowConfirmationWithSignUp(activity, loc("alert__errorTitle"), loc("confirm__errorNotIn__City"), () => { 
                                ShowSignUpDialog(activity, ""); }, () => { 
                                    ShowFeedbackDialog(activity, new Dictionary<string, string>() { {"Search Text", text} }); }, () => {
                                    if (appService != null && appPlace != null) {
                            Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace.Id;
                            }
                                }, (loc("Report a problem")), loc("Sign up for service"), loc("app__cancel"));
							return;
						}
						string error_title = "";
						string error_msg = "";

						// The postal-code wording is chosen only when the current service uses
						// postal codes; otherwise the message names the current area, if there is
						// one.
						if (appService != null && appService.opts.uses_postal_codes)
						{
							error_title = loc("search__addressPostalNoFoundTitle");
							error_msg = loc("search__addressPostalNoFoundMessage");
						}
						else
						{
							error_title = loc("search__problemFindingAddress");
							error_msg = loc("confirm__errorNotIn__City", appService?.area?.title);
						}

						// Confirming opens the feedback page with the search text. Cancelling
						// reloads the earlier service (GetServiceAsync is not awaited) and
						// restores Place and PlaceId, but only when both were set before the
						// search.
						Alert.ShowConfirmation(activity, error_title, error_msg, () => 
     					{
                            ShowFeedbackDialog(activity, new Dictionary<string, string>() { {"Search Text", text} });
                        }, loc("app__reportProblem"), loc("app__cancel"), () => {
							if (appService != null && appPlace != null) {
							Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace.Id;
                            }
						});
					}	
				}
			}
			catch(Exception ex)
			{
				var data = new Dictionary<string,string>{ { "address", text} };
				Config.Instance.LogException("Error searching for street address", ex, data);
			}
		}

        static async Task PerformQualifierSearch(string text, AppCompatActivity activity)
        {
                        // Upper-cased before geocoding, and the exact-match test below compares
                        // against the upper-cased text; for example, "abc" is sent and matched as
                        // "ABC".
                        text = text.ToUpper();
                        LansaLio.Shared.Geocoder geocoder = new LansaLio.Shared.Geocoder(Config.Instance);
                        LansaLio.Shared.GeocoderResponse results = await geocoder.GeocodeAsync(text);

                                // Unlike SearchAddress, this path also requires status "OK".
                                if (results != null && results.status == "OK" && results.results.Count > 0 && results.results[0].formatted_address.Equals(text))
                                { 
                                // Every result carrying a QualifierId overwrites
                                // Config.Instance.QualifierId and requests place_calendar. With
                                // several such results, the last id stays set and navigation is
                                // requested once per result.
                                foreach(var result in results?.results)
							{

                                if (result.QualifierId != null)
                                {
                                    Config.Instance.QualifierId = result.QualifierId;

                                    var nextPage = "place_calendar";

                                    NavigationFactory.AppNavigation.ShowNextPage(nextPage, null, null);
                                }
							}
                                }
                                else
                                {
                                Alert.ShowAlert(activity, loc("alert__errorTitle"), loc("search__addressPostalProblem"), null);
                            } 
        }

		public static void ShowSignUpDialog(AppCompatActivity activity, string url)
		{
			// Opens the given url through an ACTION_VIEW intent, leaving it to whatever activity
			// handles that URI.
			activity.StartActivity(new Intent(Intent.ActionView, Uri.Parse(url)));
		}

		public static void ShowFeedbackDialog(AppCompatActivity activity, Dictionary<string, string> data)
		{
			// The HUD is hidden first because callers come from dialogs raised while it may still
			// be up.
			Config.Instance.HideHUD(activity);
			var feedbackIntent = new Intent(activity.ApplicationContext, typeof(PageActivity));

			feedbackIntent.PutExtra(PageArgs.Name, "feedback_option_location");
			// The data dictionary travels as JSON in the PageArgs.Data extra, alongside the page
			// name feedback_option_location.
			feedbackIntent.PutExtra(PageArgs.Data, Newtonsoft.Json.JsonConvert.SerializeObject(data));

			activity.StartActivity(feedbackIntent);
		}

		/// <summary>
		/// isSwitchingAddress only decides whether an "address changed" alert is shown before
		/// navigating.
		/// </summary>
		public static async Task ConfirmAddress(AppCompatActivity activity, GeocodedResult address, bool isSwitchingAddress = false)
		{
			var config = Config.Instance;
			config.ShowProgressHUD(activity);

			var appService = Config.Instance.Service;
			var appPlace = Config.Instance.Place;

			// The result's own area service is loaded when it differs from the current one.
			// appService was captured above, before this call, so the area test below still uses
			// the previous service's area.
			if(!String.IsNullOrEmpty(address.AreaName) && address.AreaName != appService?.area?.name)
			{
				await Config.Instance.GetServiceAsync(address.AreaName, "waste");
			}

			Config.Instance.SetString("default_address", address.formatted_address);

			LansaLio.Shared.Place place = null;
			string error_msg = null;
			string detailed_error = "";

			try
			{
                // Any exception from the lookup or the checks below lands in detailed_error;
                // either detailed_error or error_msg being set sends control to the error branch.
                place = await LansaLio.Shared.Place.Lookup(address);
				config.Place = place;
				// Outside the current area: if the place carries its own service, SwitchService
				// decides, and true means it has already shown its own dialog, so this method
				// stops. Otherwise the old service is kept, the place is cleared and an error is
				// set.
				if (!place.IsInArea(appService.area))
				{
					// Config.Instance.Place was just set to the looked-up place, so this test
					// follows place, not the earlier one.
					if(place.service != null && Config.Instance.Place != null)
					{
						if(SwitchService(activity, place, appService, appPlace)) return;
					}
					else
					{
						Config.Instance.Service = appService;
						Config.Instance.Place = null;
						Config.Instance.PlaceId = null;

						error_msg = loc("confirm__errorNotIn__City", appService.area.title);
					}
				}
				else if (!place.viewable)
				{
					// Inside the area but not viewable: the zone's own description is shown when
					// present, else the generic no-pickups message.
					if (place.EmptyZoneDescription != null)
					{
						error_msg = loc("confirm__errorEmptyZone__Description", place.EmptyZoneDescription);
					}
					else
					{
						error_msg = loc("search__confirmErrorNoPickups");
					}
				}
			}
			catch(Exception ex)
			{
				detailed_error = ex.Message;
			}

			try
			{
				Config.Instance.HideHUD(activity, true);

				if(string.IsNullOrEmpty(error_msg) && string.IsNullOrEmpty(detailed_error))
				{
					var tabSelectedName = NavigationFactory.AppNavigation.GetSelectedTab();

					var tabsIntent = new Intent(activity.ApplicationContext, typeof(MainNavActivity));
					// ClearTask with NewTask replaces the task stack with MainNavActivity,
					// reopening on the tab that was selected before.
					tabsIntent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
					tabsIntent.PutExtra("tabSelectedName", tabSelectedName);

					// Only a switch to an existing, named place shows the alert first; for
					// example, a first-time confirmation goes straight to the tabs.
					if (Config.Instance.Place != null && Config.Instance.Place.Exists 
						&& !string.IsNullOrWhiteSpace(Config.Instance.Place.Name) 
						&& isSwitchingAddress)
					{
						var message = loc("address__changed", Config.Instance.Place.Name);
						Alert.ShowAlert(activity, "", message, () => activity.StartActivity(tabsIntent));
					}
					else
					{
						activity.StartActivity(tabsIntent);
					}
				}
				else
				{
					// An error for a place whose Name matches the postal-code pattern is retried
					// as a qualifier search, and returning here skips the QualifierId reset below.
					if(place != null && Config.Instance.isPostalCodeMatch(place.Name))
					{
						await PerformQualifierSearch(place.Name, activity);
						return;
					}

					// Cleared before the dialog; the dialog handlers put appPlace back when they
					// restore the service.
					Config.Instance.Place = null;
					Config.Instance.PlaceId = null;

                    var error_title = loc("search__problemFindingAddress");
					string contact_url = "";
					
					if(!String.IsNullOrEmpty(contact_url))
					{
						Alert.ShowConfirmationWithSignUp(activity, error_title, error_msg ?? loc("alert__fatalErrorMsg"), async () =>
						{
							if(appService != null)
							{
							Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace?.Id;
							}
							
							ShowSignUpDialog(activity, ""); }, async () => {
							if (appService != null && appPlace != null) {
							Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace.Id;
                            }
							ShowFeedbackDialog( activity, new Dictionary<string, string>() { { "Search Text", address.formatted_address}, { "displayed_message", error_msg ?? detailed_error}});
						}, () => 
						{
							if(appService != null) 
                        {
                        Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace?.Id;
                            }
                        }, (loc("Report a problem")), loc("Sign up for service"), loc("app__cancel"));
					}
					else
					{
						// With no error_msg, meaning only an exception occurred, the fallback
						// alert__fatalErrorMsg is shown. Confirming restores the old service and
						// place and opens feedback with the address and the message shown,
						// error_msg or else the exception text.
						Alert.ShowConfirmation(activity, error_title, error_msg ?? loc("alert__fatalErrorMsg"), async () => {
							if (appService != null && appPlace != null) {
							Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace.Id;
                            }
							ShowFeedbackDialog( activity, new Dictionary<string, string>() { { "Search Text", address.formatted_address}, { "displayed_message", error_msg ?? detailed_error}});
						}, loc("app__okay"), loc("app__cancel"), () => {
							if (appService != null && appPlace != null) {
							Config.Instance.GetServiceAsync(appService.area.name, "waste"); 
                                Config.Instance.Place = appPlace;
                                Config.Instance.PlaceId = appPlace.Id;
                            }
						});
					}
				}
				// Every path that gets this far clears QualifierId, after success and after an
				// error dialog alike.
				if (Config.Instance.QualifierId != null)
				{
					Config.Instance.QualifierId = null;
				}
			}
			catch(Exception ex)
			{
				var data = new Dictionary<string,string>{ { "place", place?.Id} };
				config.LogException("Error while confirming street address", ex, data);
			}
		}

		/// <summary>
		/// Returns true when it has shown a dialog and the caller must stop. Returns false when the
		/// place's service shares the current account, after switching Service, Place and PlaceId
		/// to it, or after logging an exception. On false, ConfirmAddress carries on to navigation
		/// with no error set.
		/// </summary>
		static bool SwitchService(AppCompatActivity activity, LansaLio.Shared.Place place, LansaLio.Shared.Service appService, LansaLio.Shared.Place appPlace)
		{
			Config.Instance.HideHUD(activity);

            try
            {
                // A different mobile app exists for the place's service: the place is cleared and
                // the user is offered that app's page, built from the area name. Confirming
                // restores the old service and place before launching; cancelling only reloads the
                // old service.
                if (place.service.opts.has_available_app && !place.service.MobileAppName.Equals(appService.MobileAppName))
                {
                    Config.Instance.Place = null;
                    Config.Instance.PlaceId = null;
						
                    Alert.ShowConfirmation(activity, loc("search__found"), loc("search__noService__otherApp", place.service.area.title), () =>
                    {
                        var appurl = Uri.Parse(string.Format("https://{0}.api.wasteapp.example/app/{0}/android", place.service.area.name));
                        var appIntent = new Intent(Intent.ActionView, appurl);

                            Config.Instance.GetServiceAsync(appService.area.name, "waste");
                            Config.Instance.Place = appPlace;

                            activity.StartActivity(appIntent);
                    }, loc("app__yes"), loc("app__cancel"), () => 
                        { Config.Instance.GetServiceAsync(appService.area.name, "waste"); });

                    return true;
                }

                // Same account id: the place's service is adopted without a dialog, so
                // ConfirmAddress navigates to the tabs with it.
                if(appService.area.account.id == place.service.area.account.id)
                {
                    Config.Instance.Service = place.service;
                    Config.Instance.Place = place;
                    Config.Instance.PlaceId = place.Id;

                    return false;
                }

                // Another account with no app: the current service is kept and the user is offered
                // the signup page. Its URL is signup_url resolved by ToBestLocale, with the place
                // id appended in a lansalio-place fragment.
                Config.Instance.Service = appService;
                Config.Instance.Place = null;
                Config.Instance.PlaceId = null;

                Alert.ShowConfirmation(activity, loc("search__found"), loc("search__noService__otherSite", place.service.area.title), () => {
                    var url = Uri.Parse(string.Format("{0}#lansalio-place={1}", place.service.signup_url.ToBestLocale(Config.Instance), place.Id));

                    activity.StartActivity(new Intent(Intent.ActionView, url));
                }, loc("app__yes"), loc("app__cancel"), () => {
                    Config.Instance.GetServiceAsync(appService.area.name, "waste");
                });

                return true;
            }
            catch(Exception ex)
            {
                // Logs the place id and has_available_app; the false return lets ConfirmAddress
                // continue as if no switch was needed.
                var data = new Dictionary<string,string>{ { "place", place.Id} };
                data.Add("redirect to app", place.service.opts.has_available_app.ToString());
                Config.Instance.LogException("Error while confirming street address", ex, data);
                return false;
            }
		}
	}
}

/*
 * Supplies the app's English user-interface text as two tables derived from Locale: a US-English
 * one and a region-free English one. Each class overrides a language-tag property and a Java
 * platform-locale property, both with fixed values. Its constructor assigns a new key-to-text
 * dictionary to the inherited loc_strings member. The base constructor runs before that
 * assignment, so the dictionary replaces whatever loc_strings held at that point. Text is looked
 * up by exact key. Entries with numbered placeholders are composite format strings, which callers
 * fill with arguments at display time. The two tables share no state.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace LansaLio.Shared
{
	/// <summary>
	/// The US-English table, tagged "en-US". It holds the same keys as Localization_en, but some of
	/// the wording differs, such as "Notification Center" here and "Notification Centre" there. A
	/// key added to one table needs adding to the other too, or lookups for that key will find
	/// nothing in the table that lacks it.
	/// </summary>
	class Localization_en_US: Locale
	{
		/// <summary>
		/// The language tag that identifies this table. It has to stay distinct from the "en" tag
		/// so the two tables can be told apart when one is chosen for a device.
		/// </summary>
		public override string BCP47 {
			// The getter returns a constant literal, so every read yields an equal string. In BCP
			// 47 the hyphen joins the language subtag "en" to the region subtag "US". Any
			// selection that matches tags by plain string equality therefore treats this table and
			// the "en" table as different, with no implicit fallback between them.
			get {
				// This literal names the same language and region as the Java locale built below
				// from ("en", "US"). If one is changed without the other, the table's tag and its
				// platform locale describe different regions.
				return "en-US";
			}
		}

		/// <summary>
		/// Platform locale paired with this table, for Android APIs that take a Java.Util.Locale.
		/// </summary>
		public override Java.Util.Locale JavaLocale {
			// Java.Util.Locale takes the language code first and the country code second. The
			// resulting locale's toString form is "en_US", with an underscore, not the hyphen used
			// in the BCP47 value above. Comparing that text directly to the tag string will not
			// match, even though both describe the same language and region.
			get {
				// A new Java locale object is built on every read of this property. Callers that
				// compare locales should compare by value, not by reference.
				return new Java.Util.Locale("en", "US");
			}
		}

		/// <summary>
		/// Fills loc_strings with this table's text once, at construction. The base constructor
		/// runs first, so whatever it sets up is already in place before the table is assigned.
		/// </summary>
		public Localization_en_US () : base()
		{
			// l is only an alias for this; writing through it has the same effect as writing
			// through this. The assignment replaces the loc_strings reference wholesale, so
			// entries already present are not merged. If the dictionary's indexer is read with a
			// key that is absent, it throws KeyNotFoundException, while TryGetValue returns false
			// instead. Worked format examples: "app__quantity" with the argument 3 gives
			// "Quantity: 3". "app_photo_limit_reached_message" with 5 gives "You may only attach
			// up to 5 photos. Please delete a photo before adding another." The postcode message
			// uses a typographic apostrophe (’), so the source file's encoding must preserve that
			// character.
			var l = this;
			// The collection initializer calls Dictionary.Add for each pair, so a repeated key
			// throws ArgumentException and the locale cannot be constructed at all. Keys are
			// matched with exact, case-sensitive comparison, so "app__NoGooglePlay" and
			// "app__googlePlayNotSupported" are separate entries even though their text is the
			// same. The order of entries has no effect on lookup. Values containing {0} or {1} are
			// composite format strings. Callers must pass at least as many arguments as the
			// highest index plus one; for example, "search__example__HrefAddress" needs two, a
			// link target and its text. "search__noService__otherSite" uses {0} twice, so a single
			// argument fills both places. A literal brace in new text must be written as {{ or }},
			// or formatting will throw a FormatException. Escaped quotes (\") are part of the
			// shown text. The HTML in the example string is kept as markup for the caller to
			// render.
			l.loc_strings = new Dictionary<string, string>{
				{"validator__itemMissing","You must select at least one item"},
				{"validator__emailMissing","You must enter a valid email address."},
				{"validator__emailMismatch","The two email addresses do not match."},
				{"validator__emailInvalid__Email","\"{0}\" does not look like a valid email address."},
				{"search__title","When is collection day?"},
				{"search__problemFindingAddress","Problem finding schedule"},
				{"search__noService__otherSite","However, your address is served by {0}. Would you like to retrieve your schedule from the {0} website?"},
				{"search__noService__otherApp","However, your address is served by {0}. Would you like to install the app for {0}?"},
				{"search__found","We found your collection calendar"},
				{"search__example__HrefAddress","<i>Example: <a href=\"{0}\">{1}</a></i>"},
				{"search__enterAddress","Please enter your address in the search box."},
				{"search__description","Find out your collection schedule. Search for your address to begin."},
				{"search__confirmErrorNoPickups","Sorry, we couldn't find any collection days for that address. If you believe this is incorrect, please let us know so we can help resolve the issue."},
				{"search__confirm","Confirm"},
				{"search__addressProblem","Sorry, we had a problem finding that address. Would you like to report this problem so we can fix it as soon as possible?"},
				{"search__addressPostalProblem","Please search by your address instead of postal code"},
				{"search__addressPostalNoFoundTitle","Postcode Not Found"},
				{"search__addressPostalNoFoundMessage","Sorry, we couldn’t find the postcode you entered on our system. If you live in Eastvale, please let us know so we can resolve the issue."},
				{"reminder__time","Time"},
				{"reminder__dayOf","The day of"},
				{"reminder__dayBefore","The day before"},
				{"reminder__day","Day"},
				{"rap__items","Items"},
				{"rap__gettingPickupItems","Getting pickup items..."},
				{"notifications__weCanRemindYou","We can remind you on the day or the day before."},
				{"notifications__tabName","Notifications"},
				{"notifications__pushNotAllowed","Push Notifications were not allowed for this app. Please open the Notification Center in the Settings app and make sure the Alert Style is set something other than \"None\"."},
				{"notifications__noSettingsAvailable","No settings available"},
				{"notifications__enabled","Enabled"},
				{"notifications__enableOrDisable","Enable or disable app reminders."},
				{"menu__settings","Settings"},
				{"menu__requestPickup","Request a pickup"},
				{"menu__notifications","Notifications"},
				{"menu__mySchedule","My Schedule"},
				{"menu__home","Home"},
				{"menu__findNewAddress","Find new address"},
				{"menu__confirmation","Confirmation"},
				{"menu__actions","Actions"},
				{"feedback__whatKindOfProblem","What kind of problem would you like to report?"},
				{"feedback__thankYouMessage","Thank you for your feedback. We will try to respond as quickly as possible."},
				{"feedback__send","Send"},
				{"feedback__reporting","Reporting problem..."},
				{"feedback__reportAProblem","Report a Problem"},
				{"feedback__pleaseEnterSomeComments","Please enter some comments."},
				{"feedback__loadingOptions","Loading options..."},
				{"feedback__iAccept","I accept"},
				{"feedback__feedbackImageError","Error attaching image"},
				{"feedback__email","Email"},
				{"feedback__confirmation","Confirmation"},
				{"feedback__comments__","Comments:"},
				{"error__networkTitle","Network Error"},
				{"error__network","This device either seems to be disconnected from the network or a web site was unavailable. Please connect to a network and retry."},
				{"error__incorrectLocation","Incorrect location"},
				{"confirm__pleaseConfirm","Please confirm your address:"},
				{"RCTextUtils__SelectedLinkDoubleTapToActivate","You have selected a link with text: {0}. Double tap to activate."},
				{"RCTextUtils__ThisContentContainsLinks","This content contains links. Swipe down to start interacting with those links."},
				{"calendar__upcomingHolidays","Upcoming Holidays"},
				{"calendar__nextCollection","Next Collection"},
				{"calendar__itemsCollected__","Items being collected:"},
				{"calendar__importantMessage","Important Message"},
				{"app__yes","Yes"},
				{"app__thankYouForRequest","Thank you for your request."},
				{"app__takePhoto","Take Photo"},
				{"app__success","Success"},
				{"app__snooze","Snooze"},
				{"app__signUpForService","Sign up for service"},
				{"app__sendEmail","Send Email"},
				{"app__selectOption","Please select an option:"},
				{"app__selectItems__","Select items:"},
				{"app__select","Select..."},
				{"app__search","Search"},
				{"app__schedule","Schedule"},
				{"app__retry","Retry"},
				{"app__results","Results"},
				{"app__requestingPickup","Requesting pickup..."},
				{"app__reportProblem","Report a problem"},
				{"app__remindYouInAnHour","We'll remind you again in an hour."},
				{"app__rateUs","Rate Us"},
				{"app__quit","Quit"},
				{"app__quantity","Quantity: {0}"},
				{"app__problemLoadingPlace","Problem loading place."},
				{"app__phone","Phone"},
				{"app__openInMaps","Open in Maps"},
				{"app__openInGoogleMaps","Open in Google Maps"},
				{"app__onlySupportedOnSearchPage","Only supported on search page"},
				{"app__okay","Okay"},
				{"app__nowSetUpReminders","You are now set up to receive reminders."},
				{"app__nowSetUpDayOf__Time","You are now set up to receive collection reminders on the day of collection at {0}."},
				{"app__nowSetUpDayBefore__Time","You are now set up to receive collection reminders on the day before collection at {0}."},
				{"app__notification","Notification"},
				{"app__notFound","Not Found"},
				{"app__noPermissionToAccessPhotos","This app does not have permission to access your photos. To fix this, open the Settings app, select \"Privacy\" and then \"Photos\". Make sure the toggle next to this app's name is enabled."},
				{"app__noPermissionToAccessCamera","This app does not have permission to access your camera. To fix this, open the Settings app, select \"Privacy\" and then \"Camera\". Make sure the toggle next to this app's name is enabled."},
				{"app__no","No"},
				{"app__miniPrivacy","LansaLio will never share your information with a third party."},
				{"app__loveUsingThisApp","Do you find this app useful?"},
				{"app__locationNoPermission","You have not given this app permission to use your location."},
				{"app__locationDisabled","Sorry, location services are not enabled."},
				{"app__loading","Loading..."},
				{"app__likeToLeaveUsFeedback","Would you like to leave us feedback?"},
				{"app__howToStop","If you would like to modify or stop these reminders, please select the \"More\" tab (labeled by three dots), and then choose \"Notifications\"."},
				{"app__googlePlayNotSupported","This device does not support Google Play Services "},
				{"app__googlePlayDisabled","Google Play Services is currently disabled. Please enable it in order to continue using this app."},
				{"app__goToSettings","GO TO SETTINGS"},
				{"app__genericNotificationsSuccess","You are now signed up to receive important notifications about your service."},
				{"app__findingYourLocation","Finding your location..."},
				{"app__findOutWhereToRecycleItem","Find out where to recycle an item"},
				{"app__feedback","Feedback"},
				{"app__errorRegisteringPushNotifications","Error registering push notifications"},
				{"app__errorDeterminingLocation","Error determining location"},
				{"app__enterValueFor","Please enter a value for: {0}"},
				{"app__enterValidValue","Please enter a valid value for: {0}"},
				{"app__enterValidEmailAddress","Please enter a valid email address: {0}"},
				{"app__enterInformation__","Enter information:"},
				{"app__couldnTFindYourLocation","Couldn't find your location"},
				{"app__comments","Comments"},
				{"app__collectionReminders","Collection Reminders"},
				{"app__clearPhoto","Clear photo"},
				{"app__chooseExisting","Choose Existing"},
				{"app__cancel","Cancel"},
				{"app__badLink","Unable to open this link."},
				{"app__back","Back"},
				{"app__done","Done"},
				{"app__appSelect","Select"},
				{"app__NoGooglePlay","This device does not support Google Play Services "},
				{"app__404","Sorry, that page could not be located."},
				{"app__displayMap","Display map?"},
				{"app__androidMapPermission","Due to a recent Android update, displaying a map for this location now requires allowing access to your device's Phone. This can be found in Settings > Permissions > Phone."},
				{"app__receiveNotifications","Receive Notifications"},
				{"app__androidPushNotificationPermission","Due to a recent Android update, receiving notifications now requires permission. This can be enabled in Settings > Permissions > Notifications."},
				{"android__wirelessSettings","Wireless Settings"},
				{"android__updateGooglePlay","A newer version of Google Play Services is required to use this app. Would you like to update Google Play Services now?"},
				{"android__refresh","Refresh"},
				{"android__problemLaunchingGmaps","There was a problem launching Google Maps. Please make sure it is installed and try again."},
				{"android__openNavigationDrawer","Open navigation drawer"},
				{"android__deviceNotSupportedReport","This device is not supported. Please click \"Report this problem\" to email us about it. Thanks!"},
				{"android__deviceNotSupported","This device is not supported."},
				{"android__closeNavigationDrawer","Close navigation drawer"},
				{"alert__noEmails","Your device is unable to send emails. Please email {0} to report this problem. Thanks!"},
				{"alert__fatalErrorMsg","Oh no! We encountered a problem. Please report it to us and we will fix it as soon as possible!"},
				{"alert__fatalErrorBody","The app encountered a fatal error. Please fix it! Thanks."},
				{"alert__errorTitle","Error"},
				{"confirm__errorNotIn__City","Sorry, we couldn't find your address. Please fill out some details so we can resolve this issue."},
				{"feedback__exampleEmail","you@domain.com"},
				{"confirm__errorEmptyZone__Description","{0} If you believe this is incorrect, please let us know so we can help resolve the issue."},
				{"permissions__title","Enable permissions"},
				{"enable__permissions_camera","Please enable storage/camera permission in your Android settings."},
				{"enable__permissions_location","Please enable location permission in your Android settings."},
				{"address__changed","Your notifications (if turned on) have been updated to reflect your new address: {0}. You can configure your notifications in Settings or search for another address to update notifications to that address."},
				{"app__selectFromGallery","Select from gallery"},
				{"cognito__welcome","Welcome"},
				{"placeholder__pageHeader","Type your address"},
				{"app__or","Or"},
				{"app_external_browser_title","App will be open in external browser do you want to proceed?"},
				{"app_required_field_label","These fields are required"},
				{"app_enablePhonePermission","Enable phone permission and then refresh app to view map"},
				{"app_photo_limit_reached_title","Photo limit reached"},
				{"app_photo_limit_reached_message","You may only attach up to {0} photos. Please delete a photo before adding another."},
				{"app_photo_required_title","Image Required"},
				{"app_photo_required_message","Please select at least {0} photo to upload"},
				{"app__photos","Photos"},
				{"custom_photos_access_denied_error_title","No photos access"},
				{"custom_photos_access_denied_error_message","You have not granted this app access to your photos. Please enable access in iOS Settings"},
				{"app__photos_select_title","Select photos"},
				{"app__photos_limited_access_message","You have limited access to photos library. Do you want to continue using current selection, select more photos or go to settings to allow access to all photos?"},
				{"app__photos_continue","Continue"},
				{"app__photos_select_more","Select more photos"},
				{"ios_device_no_camera","No device camera avaialbe"},
				{"multiline_max_length","You have {0} characters remaning"},
				{"alert__invalidDate","The date you selected is not available"},
			};
		}
	}
	/// <summary>
	/// The generic English table, tagged "en". Its keys match Localization_en_US. Differences in
	/// wording between the two, such as "Centre" here, are deliberate regional variants and should
	/// be kept when entries are edited.
	/// </summary>
	class Localization_en: Locale
	{
		/// <summary>
		/// The language tag for this table. It must differ from "en-US" so each table keeps its own
		/// identity.
		/// </summary>
		public override string BCP47 {
			// The getter returns the language subtag alone, with no region. In BCP 47 this stands
			// for English in general, while the US table's tag is qualified by region. The value
			// is a constant, so repeated reads compare equal.
			get {
				// This literal matches the single language argument given to the Java locale
				// below. That keeps this table's tag and platform locale in step, in the same way
				// as the US table's pair.
				return "en";
			}
		}

		/// <summary>
		/// Platform locale paired with this table.
		/// </summary>
		public override Java.Util.Locale JavaLocale {
			// The one-argument Java constructor sets only the language and leaves the country
			// unset. The result is the language-only counterpart of the en_US locale that the US
			// table builds, and its toString form is just "en".
			get {
				// As in the US table, each read returns a new Java locale instance.
				return new Java.Util.Locale("en");
			}
		}

		/// <summary>
		/// Builds this table once, at construction, in the same way as the US table.
		/// </summary>
		public Localization_en () : base()
		{
			// This follows the same alias-and-replace pattern as the US constructor, so
			// loc_strings is again assigned whole, after the base constructor has run. Entries sit
			// in different positions from the US list. For example, app__selectFromGallery follows
			// app__takePhoto here but sits near the cognito entry there. Likewise, app__displayMap
			// and app__androidMapPermission are grouped differently. A line-by-line diff of the
			// two lists therefore shows moves rather than changes, so compare them by key. Worked
			// example: "app__nowSetUpDayOf__Time" with the argument "7:00 AM" gives "You are now
			// set up to receive collection reminders on the day of collection at 7:00 AM."
			var l = this;
			// Any repeated key here also throws during construction. Entries appear in a different
			// order from the US table, but since lookup is by key, order is irrelevant.
			// Placeholder counts must match what callers pass to string formatting, exactly as in
			// the US table, so a string changed in one table should keep the same placeholders in
			// the other.
			l.loc_strings = new Dictionary<string, string>{
				{"validator__itemMissing","You must select at least one item"},
				{"validator__emailMissing","You must enter a valid email address."},
				{"validator__emailMismatch","The two email addresses do not match."},
				{"validator__emailInvalid__Email","\"{0}\" does not look like a valid email address."},
				{"search__title","When is collection day?"},
				{"search__problemFindingAddress","Problem finding schedule"},
				{"search__noService__otherSite","However, your address is served by {0}. Would you like to retrieve your schedule from the {0} website?"},
				{"search__noService__otherApp","However, your address is served by {0}. Would you like to install the app for {0}?"},
				{"search__found","We found your collection calendar"},
				{"search__example__HrefAddress","<i>Example: <a href=\"{0}\">{1}</a></i>"},
				{"search__enterAddress","Please enter your address in the search box."},
				{"search__description","Find out your collection schedule. Search for your address to begin."},
				{"search__confirmErrorNoPickups","Sorry, we couldn't find any collection days for that address. If you believe this is incorrect, please let us know so we can help resolve the issue."},
				{"search__confirm","Confirm"},
				{"search__addressProblem","Sorry, we had a problem finding that address. Would you like to report this problem so we can fix it as soon as possible?"},
				{"search__addressPostalProblem","Please search by your address instead of postal code"},
				{"search__addressPostalNoFoundTitle","Postcode Not Found"},
				{"search__addressPostalNoFoundMessage","Sorry, we couldn’t find the postcode you entered on our system. If you live in Eastvale, please let us know so we can resolve the issue."},
				{"reminder__time","Time"},
				{"reminder__dayOf","The day of"},
				{"reminder__dayBefore","The day before"},
				{"reminder__day","Day"},
				{"rap__items","Items"},
				{"rap__gettingPickupItems","Getting pickup items..."},
				{"notifications__weCanRemindYou","We can remind you on the day or the day before."},
				{"notifications__tabName","Notifications"},
				{"notifications__pushNotAllowed","Push Notifications were not allowed for this app. Please open the Notification Centre in the Settings app and make sure the Alert Style is set something other than \"None\"."},
				{"notifications__noSettingsAvailable","No settings available"},
				{"notifications__enabled","Enabled"},
				{"notifications__enableOrDisable","Enable or disable app reminders."},
				{"menu__settings","Settings"},
				{"menu__requestPickup","Request a pickup"},
				{"menu__notifications","Notifications"},
				{"menu__mySchedule","My Schedule"},
				{"menu__home","Home"},
				{"menu__findNewAddress","Find new address"},
				{"menu__confirmation","Confirmation"},
				{"menu__actions","Actions"},
				{"feedback__whatKindOfProblem","What kind of problem would you like to report?"},
				{"feedback__thankYouMessage","Thank you for your feedback. We will try to respond as quickly as possible."},
				{"feedback__send","Send"},
				{"feedback__reporting","Reporting problem..."},
				{"feedback__reportAProblem","Report a Problem"},
				{"feedback__pleaseEnterSomeComments","Please enter some comments."},
				{"feedback__loadingOptions","Loading options..."},
				{"feedback__iAccept","I accept"},
				{"feedback__feedbackImageError","Error attaching image"},
				{"feedback__email","Email"},
				{"feedback__confirmation","Confirmation"},
				{"feedback__comments__","Comments:"},
				{"error__networkTitle","Network Error"},
				{"error__network","This device either seems to be disconnected from the network or a web site was unavailable. Please connect to a network and retry."},
				{"error__incorrectLocation","Incorrect location"},
				{"confirm__pleaseConfirm","Please confirm your address:"},
				{"RCTextUtils__SelectedLinkDoubleTapToActivate","You have selected a link with text: {0}. Double tap to activate."},
				{"RCTextUtils__ThisContentContainsLinks","This content contains links. Swipe down to start interacting with those links."},
				{"calendar__upcomingHolidays","Upcoming Holidays"},
				{"calendar__nextCollection","Next Collection"},
				{"calendar__itemsCollected__","Items being collected:"},
				{"calendar__importantMessage","Important Message"},
				{"app__yes","Yes"},
				{"app__thankYouForRequest","Thank you for your request."},
				{"app__takePhoto","Take Photo"},
				{"app__selectFromGallery","Select from gallery"},
				{"app__success","Success"},
				{"app__snooze","Snooze"},
				{"app__signUpForService","Sign up for service"},
				{"app__sendEmail","Send Email"},
				{"app__selectOption","Please select an option:"},
				{"app__selectItems__","Select items:"},
				{"app__select","Select..."},
				{"app__search","Search"},
				{"app__schedule","Schedule"},
				{"app__retry","Retry"},
				{"app__results","Results"},
				{"app__requestingPickup","Requesting pickup..."},
				{"app__reportProblem","Report a problem"},
				{"app__remindYouInAnHour","We'll remind you again in an hour."},
				{"app__rateUs","Rate Us"},
				{"app__quit","Quit"},
				{"app__quantity","Quantity: {0}"},
				{"app__problemLoadingPlace","Problem loading place."},
				{"app__phone","Phone"},
				{"app__openInMaps","Open in Maps"},
				{"app__openInGoogleMaps","Open in Google Maps"},
				{"app__onlySupportedOnSearchPage","Only supported on search page"},
				{"app__okay","Okay"},
				{"app__nowSetUpReminders","You are now set up to receive reminders."},
				{"app__nowSetUpDayOf__Time","You are now set up to receive collection reminders on the day of collection at {0}."},
				{"app__nowSetUpDayBefore__Time","You are now set up to receive collection reminders on the day before collection at {0}."},
				{"app__notification","Notification"},
				{"app__notFound","Not Found"},
				{"app__noPermissionToAccessPhotos","This app does not have permission to access your photos. To fix this, open the Settings app, select \"Privacy\" and then \"Photos\". Make sure the toggle next to this app's name is enabled."},
				{"app__noPermissionToAccessCamera","This app does not have permission to access your camera. To fix this, open the Settings app, select \"Privacy\" and then \"Camera\". Make sure the toggle next to this app's name is enabled."},
				{"app__no","No"},
				{"app__miniPrivacy","LansaLio will never share your information with a third party."},
				{"app__loveUsingThisApp","Do you find this app useful?"},
				{"app__locationNoPermission","You have not given this app permission to use your location."},
				{"app__locationDisabled","Sorry, location services are not enabled."},
				{"app__loading","Loading..."},
				{"app__likeToLeaveUsFeedback","Would you like to leave us feedback?"},
				{"app__howToStop","If you would like to modify or stop these reminders, please select the \"More\" tab (labeled by three dots), and then choose \"Notifications\"."},
				{"app__googlePlayNotSupported","This device does not support Google Play Services "},
				{"app__googlePlayDisabled","Google Play Services is currently disabled. Please enable it in order to continue using this app."},
				{"app__goToSettings","GO TO SETTINGS"},
				{"app__genericNotificationsSuccess","You are now signed up to receive important notifications about your service."},
				{"app__findingYourLocation","Finding your location..."},
				{"app__findOutWhereToRecycleItem","Find out where to recycle an item"},
				{"app__feedback","Feedback"},
				{"app__errorRegisteringPushNotifications","Error registering push notifications"},
				{"app__errorDeterminingLocation","Error determining location"},
				{"app__enterValueFor","Please enter a value for: {0}"},
				{"app__enterValidValue","Please enter a valid value for: {0}"},
				{"app__enterValidEmailAddress","Please enter a valid email address: {0}"},
				{"app__enterInformation__","Enter information:"},
				{"app__displayMap","Display map?"},
				{"app__receiveNotifications","Receive Notifications"},
				{"app__androidPushNotificationPermission","Due to a recent Android update, receiving notifications now requires permission. This can be enabled in Settings > Permissions > Notifications."},
				{"app__couldnTFindYourLocation","Couldn't find your location"},
				{"app__comments","Comments"},
				{"app__collectionReminders","Collection Reminders"},
				{"app__clearPhoto","Clear photo"},
				{"app__chooseExisting","Choose Existing"},
				{"app__cancel","Cancel"},
				{"app__badLink","Unable to open this link."},
				{"app__back","Back"},
				{"app__done","Done"},
				{"app__appSelect","Select"},
				{"app__androidMapPermission","Due to a recent Android update, displaying a map for this location now requires allowing access to your device's Phone. This can be found in Settings > Permissions > Phone."},
				{"app__NoGooglePlay","This device does not support Google Play Services "},
				{"app__404","Sorry, that page could not be located."},
				{"android__wirelessSettings","Wireless Settings"},
				{"android__updateGooglePlay","A newer version of Google Play Services is required to use this app. Would you like to update Google Play Services now?"},
				{"android__refresh","Refresh"},
				{"android__problemLaunchingGmaps","There was a problem launching Google Maps. Please make sure it is installed and try again."},
				{"android__openNavigationDrawer","Open navigation drawer"},
				{"android__deviceNotSupportedReport","This device is not supported. Please click \"Report this problem\" to email us about it. Thanks!"},
				{"android__deviceNotSupported","This device is not supported."},
				{"android__closeNavigationDrawer","Close navigation drawer"},
				{"alert__noEmails","Your device is unable to send emails. Please email {0} to report this problem. Thanks!"},
				{"alert__fatalErrorMsg","Oh no! We encountered a problem. Please report it to us and we will fix it as soon as possible!"},
				{"alert__fatalErrorBody","The app encountered a fatal error. Please fix it! Thanks."},
				{"alert__errorTitle","Error"},
				{"confirm__errorNotIn__City","Sorry, we couldn't find your address. Please fill out some details so we can resolve this issue."},
				{"feedback__exampleEmail","you@domain.com"},
				{"confirm__errorEmptyZone__Description","{0} If you believe this is incorrect, please let us know so we can help resolve the issue."},
				{"permissions__title","Enable permissions"},
				{"enable__permissions_camera","Please enable storage/camera permission in your Android settings."},
				{"enable__permissions_location","Please enable location permission in your Android settings."},
				{"address__changed","Your notifications (if turned on) have been updated to reflect your new address: {0}. You can configure your notifications in Settings or search for another address to update notifications to that address."},
				{"cognito__welcome","Welcome"},
				{"placeholder__pageHeader","Type your address"},
				{"app__or","Or"},
				{"app_external_browser_title","App will be open in external browser do you want to proceed?"},
				{"app_required_field_label","These fields are required"},
				{"app_enablePhonePermission","Enable phone permission and then refresh app to view map"},
				{"app_photo_limit_reached_title","Photo limit reached"},
				{"app_photo_limit_reached_message","You may only attach up to {0} photos. Please delete a photo before adding another."},
				{"app_photo_required_title","Image Required"},
				{"app_photo_required_message","Please select at least {0} photo to upload"},
				{"app__photos","Photos"},
				{"custom_photos_access_denied_error_title","No photos access"},
				{"custom_photos_access_denied_error_message","You have not granted this app access to your photos. Please enable access in iOS Settings"},
				{"app__photos_select_title","Select photos"},
				{"app__photos_limited_access_message","You have limited access to photos library. Do you want to continue using current selection, select more photos or go to settings to allow access to all photos?"},
				{"app__photos_continue","Continue"},
				{"app__photos_select_more","Select more photos"},
				{"ios_device_no_camera","No device camera avaialbe"},
				{"multiline_max_length","You have {0} characters remaning"},
				{"alert__invalidDate","The date you selected is not available"},
			};
		}
	}
}

/*
 * Supplies the strings for a test locale tagged "zz-ZZ". Reading BCP47 gives the tag, JavaLocale
 * turns that same tag into a platform locale, and the constructor fills the inherited loc_strings
 * table that key lookups read. The constructor works in two steps: a collection initialiser builds
 * a new dictionary, replacing any table already held, and two indexer writes then fill keys that
 * the initialiser left empty. The initialiser calls Add for each pair, so listing a key twice
 * makes construction throw an ArgumentException. Check a new key against the whole list before
 * adding it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
	/// <summary>
	/// Pseudo-locale used to test translation: most entries wrap English text in square brackets
	/// with doubled accented vowels, so untranslated or clipped strings stand out on screen.
	/// Entries below the permissions section are still plain English and so will not stand out this
	/// way.
	/// </summary>
	class Localization_zz_ZZ : Locale
	{



		/// <summary>
		/// The tag "zz-ZZ" is not a real language or region, so this locale is only reached when it
		/// is chosen explicitly.
		/// </summary>
		public override String BCP47 {
			// The getter keeps no state and builds nothing: every read returns the same literal,
			// so it can be called as often as needed, including from JavaLocale. JavaLocale reads
			// this property through this.BCP47 rather than repeating the literal, so the tag is
			// written in one place only. Editing it here changes both the tag reported to callers
			// and the Java locale built from it.
			get {
				// The tag keeps the language-region shape of a real BCP 47 tag: a two-letter
				// language subtag and a two-letter region subtag joined by a hyphen, which parsers
				// expecting that shape accept. A form with an underscore, like the zz_ZZ in the
				// class name, is not a BCP 47 tag, and ForLanguageTag would not read it as
				// language zz plus region ZZ. Keep the hyphen if the value is changed.
				return "zz-ZZ";
			}
		}

		/// <summary>
		/// A new Java locale is built on every read from the BCP47 tag, so the two always agree.
		/// </summary>
		public override Java.Util.Locale JavaLocale {
			// The getter reads BCP47 through virtual dispatch, so a subclass that overrides BCP47
			// again also changes the Java locale it gets, without overriding this getter too. Each
			// read parses the tag anew, so a caller that needs the locale many times can read it
			// once and keep the result. Compare two results with Equals rather than by reference,
			// since Java locales compare by their language, region and other fields.
			get {
				// Worked through: ForLanguageTag("zz-ZZ") gives a locale whose language is "zz"
				// and whose country is "ZZ", and its ToLanguageTag returns "zz-ZZ" again, so the
				// round trip keeps the tag. Java normalises language subtags to lower case and
				// region subtags to upper case. A tag written as "ZZ-zz" would therefore give the
				// same locale, but BCP47 would then report a different string from the one this
				// locale's ToLanguageTag returns.
				return Java.Util.Locale.ForLanguageTag(this.BCP47);
			}
		}

		/// <summary>
		/// Keys are shared across all locales; a key missing here is not caught by this table, so
		/// every key used elsewhere must be added to each locale file. Placeholders such as {0} and
		/// {1} must be kept as they are, because callers fill them with string.Format.
		/// </summary>
		public Localization_zz_ZZ ()
		{

			// Some keys appear to be prefixed by screen, for example "search__", "menu__" and
			// "app__". A double underscore before a capitalised word, as in "__Email" or "__Time",
			// matches a {0} placeholder in the value. A trailing "__" matches text that ends in a
			// colon.
			loc_strings = new Dictionary<String, String> {

				{"RCTextUtils__SelectedLinkDoubleTapToActivate", "[Ýòòửử hååvêê sêêlêêçtêêȡ åå lîîñk wîîᵺ têêxt: {0}. Đòòửửᵬlêê tååp tòò ååçtîîvååtêê.]" },
				{"RCTextUtils__ThisContentContainsLinks", "[Ƭhîîs çòòñtêêñt çòòñtååîîñs lîîñks. Șwîîpêê ȡòòwñ tòò ﬆåårt îîñtêêrååçtîîñg wîîᵺ ᵺòòsêê lîîñks.]" },
				
				// Validator
				{"validator__itemMissing", "[Ýòòửử mửửﬆ sêêlêêçt ååt lêêååﬆ òòñêê îîtêêm]"},
				{"validator__emailMissing", "[Ýòòửử mửửﬆ êêñtêêr åå våålîîȡ êêmååîîl ååȡȡrêêss.]"},
				{"validator__emailMismatch", "[Ƭhêê twòò êêmååîîl ååȡȡrêêssêês ȡòò ñòòt mååtçh.]"},
				{"validator__emailInvalid__Email", "[\"{0}\" ȡòòêês ñòòt lòòòòk lîîkêê åå våålîîȡ êêmååîîl ååȡȡrêêss.]"},

				// Search
				{"search__title", "[Whêêñ îîs çòòllêêçtîîòòñ ȡååÿ?]"},
				{"search__problemFindingAddress", "[Pròòᵬlêêm fîîñȡîîñg sçhêêȡửửlêê]"},
				{"search__noService__otherSite", "[Ḧòòwêêvêêr, ÿòòửửr ååȡȡrêêss îîs sêêrvêêȡ ᵬÿ {0}. Wòòửửlȡ ÿòòửử lîîkêê tòò rêêtrîîêêvêê ÿòòửửr sçhêêȡửửlêê fròòm ᵺêê {0} wêêᵬsîîtêê?]"},
				{"search__noService__otherApp", "[Ḧòòwêêvêêr, ÿòòửửr ååȡȡrêêss îîs sêêrvêêȡ ᵬÿ {0}. Wòòửửlȡ ÿòòửử lîîkêê tòò îîñﬆååll ᵺêê ååpp fòòr {0}?]"},
				{"search__found", "[Wêê fòòửửñȡ ÿòòửửr çòòllêêçtîîòòñ çåålêêñȡåår]"},
				{"search__example__HrefAddress", "[<îî>ËËxååmplêê: <åå hrêêf=\"{0}\">{1}</åå></îî>]"},
				{"search__enterAddress", "[Plêêååsêê êêñtêêr ÿòòửửr ååȡȡrêêss îîñ ᵺêê sêêåårçh ᵬòòx.]"},
				{"search__description", "[Fîîñȡ òòửửt ÿòòửửr çòòllêêçtîîòòñ sçhêêȡửửlêê. Șêêåårçh fòòr ÿòòửửr ååȡȡrêêss tòò ᵬêêgîîñ.]"},
				{"search__confirmErrorNoPickups", "[Șòòrrÿ, wêê çòòửửlȡñ't fîîñȡ ååñÿ çòòllêêçtîîòòñ ȡååÿs fòòr ᵺååt ååȡȡrêêss. ÎÎf ÿòòửử ᵬêêlîîêêvêê ᵺîîs îîs îîñçòòrrêêçt, plêêååsêê lêêt ửửs kñòòw sòò wêê çååñ hêêlp rêêsòòlvêê ᵺêê îîssửửêê.]"},
				{"search__confirm", "[Çòòñfîîrm]"},
				{"search__addressProblem", "[Șòòrrÿ, wêê hååȡ åå pròòᵬlêêm fîîñȡîîñg ᵺååt ååȡȡrêêss. Wòòửửlȡ ÿòòửử lîîkêê tòò rêêpòòrt ᵺîîs pròòᵬlêêm sòò wêê çååñ fîîx îît åås sòòòòñ åås pòòssîîᵬlêê?]"},
				{"search__addressPostalProblem", "[Plêêååsêê sêêåårçh ᵬÿ ÿòòửửr ååȡȡrêêss îîñﬆêêååȡ òòf pòòﬆåål çòòȡêê]"},

				// Reminder
				{"reminder__time", "[Ƭîîmêê]"},
				{"reminder__dayOf", "[Ƭhêê ȡååÿ òòf]"},
				{"reminder__dayBefore", "[Ƭhêê ȡååÿ ᵬêêfòòrêê]"},
				{"reminder__day", "[Đååÿ]"},

				// RAP
				{"rap__items", "[ÎÎtêêms]"},
				{"rap__gettingPickupItems", "[Gêêttîîñg pîîçkửửp îîtêêms...]"},

				// Notifications
				{"notifications__weCanRemindYou", "[Wêê çååñ rêêmîîñȡ ÿòòửử òòñ ᵺêê ȡååÿ òòr ᵺêê ȡååÿ ᵬêêfòòrêê.]"},
				{"notifications__tabName", "[Ńòòtîîfîîçååtîîòòñs]"},
				{"notifications__pushNotAllowed", "[Pửửsh Ńòòtîîfîîçååtîîòòñs wêêrêê ñòòt åållòòwêêȡ fòòr ᵺîîs ååpp. Plêêååsêê òòpêêñ ᵺêê Ńòòtîîfîîçååtîîòòñ Çêêñtrêê îîñ ᵺêê Șêêttîîñgs ååpp ååñȡ mååkêê sửửrêê ᵺêê ÂÂlêêrt Ștÿlêê îîs sêêt sòòmêêᵺîîñg òòᵺêêr ᵺååñ \"Ńòòñêê\".]"},
				{"notifications__noSettingsAvailable", "[Ńòò sêêttîîñgs ååvååîîlååᵬlêê]"},
				{"notifications__enabled", "[ËËñååᵬlêêȡ]"},
				{"notifications__enableOrDisable", "[ËËñååᵬlêê òòr ȡîîsååᵬlêê ååpp rêêmîîñȡêêrs.]"},

				// Menu
				{"menu__settings", "[Șêêttîîñgs]"},
				{"menu__requestPickup", "[Ṝêêqửửêêﬆ åå pîîçkửửp]"},
				{"menu__notifications", "[Ńòòtîîfîîçååtîîòòñs]"},
				{"menu__mySchedule", "[Mÿ Șçhêêȡửửlêê]"},
				{"menu__home", "[Ḧòòmêê]"},
				{"menu__findNewAddress", "[Fîîñȡ ñêêw ååȡȡrêêss]"},
				{"menu__confirmation", "[Çòòñfîîrmååtîîòòñ]"},
				{"menu__actions", "[ÂÂçtîîòòñs]"},

				// Feedback
				{"feedback__whatKindOfProblem", "[Whååt kîîñȡ òòf pròòᵬlêêm wòòửửlȡ ÿòòửử lîîkêê tòò rêêpòòrt?]"},
				{"feedback__thankYouMessage", "[Ƭhååñk ÿòòửử fòòr ÿòòửửr fêêêêȡᵬååçk. Wêê wîîll trÿ tòò rêêspòòñȡ åås qửửîîçklÿ åås pòòssîîᵬlêê.]"},
				{"feedback__send", "[Șêêñȡ]"},
				{"feedback__reporting", "[Ṝêêpòòrtîîñg pròòᵬlêêm...]"},
				{"feedback__reportAProblem", "[Ṝêêpòòrt åå Pròòᵬlêêm]"},
				{"feedback__pleaseEnterSomeComments", "[Plêêååsêê êêñtêêr sòòmêê çòòmmêêñʦ.]"},
				{"feedback__loadingOptions", "[Ŀòòååȡîîñg òòptîîòòñs...]"},
				{"feedback__iAccept", "[ÎÎ ååççêêpt]"},
				{"feedback__feedbackImageError", "[ËËrròòr ååttååçhîîñg îîmåågêê]"},
				{"feedback__exampleEmail", "[ÿòòửử@ȡòòmååîîñ.çòòm]"},
				{"feedback__email", "[ËËmååîîl]"},
				{"feedback__confirmation", "[Çòòñfîîrmååtîîòòñ]"},
				{"feedback__comments__", "[Çòòmmêêñʦ:]"},

				// Error
				{"error__networkTitle", "[Ńêêtwòòrk ËËrròòr]"},
				{"error__network", "[Ƭhîîs ȡêêvîîçêê êêîîᵺêêr sêêêêms tòò ᵬêê ȡîîsçòòññêêçtêêȡ fròòm ᵺêê ñêêtwòòrk òòr åå wêêᵬ sîîtêê wåås ửửñååvååîîlååᵬlêê. Plêêååsêê çòòññêêçt tòò åå ñêêtwòòrk ååñȡ rêêtrÿ.]"},
				{"error__incorrectLocation", "[ÎÎñçòòrrêêçt lòòçååtîîòòñ]"},

				// Confirm
				{"confirm__pleaseConfirm", "[Plêêååsêê çòòñfîîrm ÿòòửửr ååȡȡrêêss:]"},
				{"confirm__errorNotIn__City", "[Șòòrrÿ, wêê çòòửửlȡñ't fîîñȡ îîñfòòrmååtîîòòñ fòòr ÿòòửửr ååȡȡrêêss. ÎÎf ÿòòửử rêêçêêîîvêê çòòllêêçtîîòòñ sêêrvîîçêê fròòm {0}, plêêååsêê lêêt ửửs kñòòw sòò wêê çååñ hêêlp rêêsòòlvêê ᵺêê îîssửửêê.]"},
				{"confirm__errorEmptyZone__Description", "[{0} ÎÎf ÿòòửử ᵬêêlîîêêvêê ᵺîîs îîs îîñçòòrrêêçt, plêêååsêê lêêt ửửs kñòòw sòò wêê çååñ hêêlp rêêsòòlvêê ᵺêê îîssửửêê.]"},

				// Calendar
				{"calendar__upcomingHolidays", "[ÛÛpçòòmîîñg Ḧòòlîîȡååÿs]"},
				{"calendar__nextCollection", "[Ńêêxt Çòòllêêçtîîòòñ]"},
				{"calendar__itemsCollected__", "[ÎÎtêêms ᵬêêîîñg çòòllêêçtêêȡ:]"},
				{"calendar__importantMessage", "[ÎÎmpòòrtååñt Mêêssåågêê]"},

				// Misc app text
				{"app__yes", "[Ýêês]"},
				{"app__thankYouForRequest", "[Ƭhååñk ÿòòửử fòòr ÿòòửửr rêêqửửêêﬆ.]"},
				{"app__takePhoto", "[Ƭååkêê Phòòtòò]"},
				{"app__success", "[Șửửççêêss]"},
				{"app__snooze", "[Șñòòòòzêê]"},
				{"app__signUpForService", "[Șîîgñ ửửp fòòr sêêrvîîçêê]"},
				{"app__sendEmail", "[Șêêñȡ ËËmååîîl]"},
				{"app__selectOption", "[Plêêååsêê sêêlêêçt ååñ òòptîîòòñ:]"},
				{"app__selectItems__", "[Șêêlêêçt îîtêêms:]"},
				{"app__select", "[Șêêlêêçt...]"},
				{"app__search", "[Șêêåårçh]"},
				{"app__schedule", "[Șçhêêȡửửlêê]"},
				{"app__retry", "[Ṝêêtrÿ]"},
				{"app__results", "[Ṝêêsửửlʦ]"},
				{"app__requestingPickup", "[Ṝêêqửửêêﬆîîñg pîîçkửửp...]"},
				{"app__reportProblem", "[Ṝêêpòòrt åå pròòᵬlêêm]"},
				{"app__remindYouInAnHour", "[Wêê'll rêêmîîñȡ ÿòòửử åågååîîñ îîñ ååñ hòòửửr.]"},
				{"app__rateUs", "[Ṝååtêê ÛÛs]"},
				{"app__quit", "[Qửửîît]"},
				{"app__quantity", "[Qửửååñtîîtÿ: {0}]"},
				{"app__problemLoadingPlace", "[Pròòᵬlêêm lòòååȡîîñg plååçêê.]"},
				{"app__phone", "[Phòòñêê]"},
				{"app__openInMaps", "[ÒÒpêêñ îîñ Mååps]"},
				{"app__openInGoogleMaps", "[ÒÒpêêñ îîñ Gòòòòglêê Mååps]"},				
				{"app__receiveNotifications", ""},
				{"app__androidPushNotificationPermission", ""},
				{"app__onlySupportedOnSearchPage", "[ÒÒñlÿ sửửppòòrtêêȡ òòñ sêêåårçh påågêê]"},
				{"app__okay", "[ÒÒkååÿ]"},
				{"app__nowSetUpReminders", "[Ýòòửử åårêê ñòòw sêêt ửửp tòò rêêçêêîîvêê rêêmîîñȡêêrs.]"},
				{"app__nowSetUpDayOf__Time", "[Ýòòửử åårêê ñòòw sêêt ửửp tòò rêêçêêîîvêê çòòllêêçtîîòòñ rêêmîîñȡêêrs òòñ ᵺêê ȡååÿ òòf çòòllêêçtîîòòñ ååt {0}.]"},
				{"app__nowSetUpDayBefore__Time", "[Ýòòửử åårêê ñòòw sêêt ửửp tòò rêêçêêîîvêê çòòllêêçtîîòòñ rêêmîîñȡêêrs òòñ ᵺêê ȡååÿ ᵬêêfòòrêê çòòllêêçtîîòòñ ååt {0}.]"},
				{"app__notification", "[Ńòòtîîfîîçååtîîòòñ]"},
				{"app__notFound", "[Ńòòt Fòòửửñȡ]"},
				{"app__noPermissionToAccessPhotos", "[Ƭhîîs ååpp ȡòòêês ñòòt hååvêê pêêrmîîssîîòòñ tòò ååççêêss ÿòòửửr phòòtòòs. Ƭòò fîîx ᵺîîs, òòpêêñ ᵺêê Șêêttîîñgs ååpp, sêêlêêçt \"Prîîvååçÿ\" ååñȡ ᵺêêñ \"Phòòtòòs\". Mååkêê sửửrêê ᵺêê tòògglêê ñêêxt tòò ᵺîîs ååpp's ñååmêê îîs êêñååᵬlêêȡ.]"},
				{"app__noPermissionToAccessCamera", "[Ƭhîîs ååpp ȡòòêês ñòòt hååvêê pêêrmîîssîîòòñ tòò ååççêêss ÿòòửửr çååmêêråå. Ƭòò fîîx ᵺîîs, òòpêêñ ᵺêê Șêêttîîñgs ååpp, sêêlêêçt \"Prîîvååçÿ\" ååñȡ ᵺêêñ \"Çååmêêråå\". Mååkêê sửửrêê ᵺêê tòògglêê ñêêxt tòò ᵺîîs ååpp's ñååmêê îîs êêñååᵬlêêȡ.]"},
				{"app__no", "[Ńòò]"},
				{"app__miniPrivacy", "[ṜêêÇòòllêêçt wîîll ñêêvêêr shåårêê ÿòòửửr îîñfòòrmååtîîòòñ wîîᵺ åå ᵺîîrȡ påårtÿ.]"},
				{"app__loveUsingThisApp", "[Đòò ÿòòửử fîîñȡ ᵺîîs ååpp ửửsêêfửửl?]"},
				{"app__locationNoPermission", "[Ýòòửử hååvêê ñòòt gîîvêêñ ᵺîîs ååpp pêêrmîîssîîòòñ tòò ửửsêê ÿòòửửr lòòçååtîîòòñ.]"},
				{"app__locationDisabled", "[Șòòrrÿ, lòòçååtîîòòñ sêêrvîîçêês åårêê ñòòt êêñååᵬlêêȡ.]"},
				{"app__loading", "[Ŀòòååȡîîñg...]"},
				{"app__likeToLeaveUsFeedback", "[Wòòửửlȡ ÿòòửử lîîkêê tòò lêêååvêê ửửs fêêêêȡᵬååçk?]"},
				{"app__howToStop", "[ÎÎf ÿòòửử wòòửửlȡ lîîkêê tòò mòòȡîîfÿ òòr ﬆòòp ᵺêêsêê rêêmîîñȡêêrs, plêêååsêê sêêlêêçt ᵺêê \"Mòòrêê\" tååᵬ (lååᵬêêlêêȡ ᵬÿ ᵺrêêêê ȡòòʦ), ååñȡ ᵺêêñ çhòòòòsêê \"Ńòòtîîfîîçååtîîòòñs\".]"},
				{"app__googlePlayNotSupported", "[Ƭhîîs ȡêêvîîçêê ȡòòêês ñòòt sửửppòòrt Gòòòòglêê Plååÿ Șêêrvîîçêês ]"},
				{"app__googlePlayDisabled", "[Gòòòòglêê Plååÿ Șêêrvîîçêês îîs çửửrrêêñtlÿ ȡîîsååᵬlêêȡ. Plêêååsêê êêñååᵬlêê îît îîñ òòrȡêêr tòò çòòñtîîñửửêê ửửsîîñg ᵺîîs ååpp.]"},
				{"app__genericNotificationsSuccess", "[Ýòòửử åårêê ñòòw sîîgñêêȡ ửửp tòò rêêçêêîîvêê îîmpòòrtååñt ñòòtîîfîîçååtîîòòñs ååᵬòòửửt ÿòòửửr sêêrvîîçêê.]"},
				{"app__findingYourLocation", "[Fîîñȡîîñg ÿòòửửr lòòçååtîîòòñ...]"},
				{"app__findOutWhereToRecycleItem", "[Fîîñȡ òòửửt whêêrêê tòò rêêçÿçlêê ååñ îîtêêm]"},
				{"app__feedback", "[Fêêêêȡᵬååçk]"},
				{"app__errorRegisteringPushNotifications", "[ËËrròòr rêêgîîﬆêêrîîñg pửửsh ñòòtîîfîîçååtîîòòñs]"},
				{"app__errorDeterminingLocation", "[ËËrròòr ȡêêtêêrmîîñîîñg lòòçååtîîòòñ]"},
				{"app__enterValueFor", "[Plêêååsêê êêñtêêr åå våålửửêê fòòr: {0}]"},
				{"app__enterValidValue", "[Plêêååsêê êêñtêêr åå våålîîȡ våålửửêê fòòr: {0}]"},
				{"app__enterValidEmailAddress", "[Plêêååsêê êêñtêêr åå våålîîȡ êêmååîîl ååȡȡrêêss: {0}]"},
				{"app__enterInformation__", "[ËËñtêêr îîñfòòrmååtîîòòñ:]"},
				{"app__couldnTFindYourLocation", "[Çòòửửlȡñ't fîîñȡ ÿòòửửr lòòçååtîîòòñ]"},
				{"app__comments", "[Çòòmmêêñʦ]"},
				{"app__collectionReminders", "[Çòòllêêçtîîòòñ Ṝêêmîîñȡêêrs]"},
				{"app__clearPhoto", "[Çlêêåår phòòtòò]"},
				{"app__chooseExisting", "[Çhòòòòsêê ËËxîîﬆîîñg]"},
				{"app__cancel", "[Çååñçêêl]"},
				{"app__badLink", "[ÛÛñååᵬlêê tòò òòpêêñ ᵺîîs lîîñk.]"},
				{"app__back", "[Bååçk]"},
				{"app__appSelect", "[Șêêlêêçt]"},				
				{"app__NoGooglePlay", "[Ƭhîîs ȡêêvîîçêê ȡòòêês ñòòt sửửppòòrt Gòòòòglêê Plååÿ Șêêrvîîçêês ]"},
				{"app__404", "[Șòòrrÿ, ᵺååt påågêê çòòửửlȡ ñòòt ᵬêê lòòçååtêêȡ.]"},
				
				// Android specific text            
				{"android__wirelessSettings", "[Wîîrêêlêêss Șêêttîîñgs]"},
				{"android__updateGooglePlay", "[ÂÂ ñêêwêêr vêêrsîîòòñ òòf Gòòòòglêê Plååÿ Șêêrvîîçêês îîs rêêqửửîîrêêȡ tòò ửửsêê ᵺîîs ååpp. Wòòửửlȡ ÿòòửử lîîkêê tòò ửửpȡååtêê Gòòòòglêê Plååÿ Șêêrvîîçêês ñòòw?]"},
				{"android__refresh", "[Ṝêêfrêêsh]"},
				{"android__problemLaunchingGmaps", "[Ƭhêêrêê wåås åå pròòᵬlêêm lååửửñçhîîñg Gòòòòglêê Mååps. Plêêååsêê mååkêê sửửrêê îît îîs îîñﬆåållêêȡ ååñȡ trÿ åågååîîñ.]"},
				{"android__openNavigationDrawer", "[ÒÒpêêñ ñååvîîgååtîîòòñ ȡrååwêêr]"},
				{"android__deviceNotSupportedReport", "[Ƭhîîs ȡêêvîîçêê îîs ñòòt sửửppòòrtêêȡ. Plêêååsêê çlîîçk \"Ṝêêpòòrt ᵺîîs pròòᵬlêêm\" tòò êêmååîîl ửửs ååᵬòòửửt îît. Ƭhååñks!]"},
				{"android__deviceNotSupported", "[Ƭhîîs ȡêêvîîçêê îîs ñòòt sửửppòòrtêêȡ.]"},
				{"android__closeNavigationDrawer", "[Çlòòsêê ñååvîîgååtîîòòñ ȡrååwêêr]"},
				{"alert__noEmails", "[Ýòòửửr ȡêêvîîçêê îîs ửửñååᵬlêê tòò sêêñȡ êêmååîîls. Plêêååsêê êêmååîîl {0} tòò rêêpòòrt ᵺîîs pròòᵬlêêm. Ƭhååñks!]"},
				
				// Alert dialog text
				{"alert__fatalErrorMsg", "[ÒÒh ñòò! Wêê êêñçòòửửñtêêrêêȡ åå pròòᵬlêêm. Plêêååsêê rêêpòòrt îît tòò ửửs ååñȡ wêê wîîll fîîx îît åås sòòòòñ åås pòòssîîᵬlêê!]"},
				{"alert__fatalErrorBody", "[Ƭhêê ååpp êêñçòòửửñtêêrêêȡ åå fååtåål êêrròòr. Plêêååsêê fîîx îît! Ƭhååñks.]"},
				{"alert__errorTitle", "[ËËrròòr]"},

				// Permissions AlertDialog text
				{"permissions__title", "Enable permissions"},
				{"enable__permissions_camera", "Please enable storage/camera permission in your Android settings."},
				{"enable__permissions_location", "Please enable location permission in your Android settings."},		

				{"address__changed", "Your notifications (if turned on) have been updated to reflect your new address: {0}. You can configure your notifications in Settings or search for another address to update notifications to that address."},
				{"app__selectFromGallery", "Select from gallery"},
				{"placeholder__pageHeader", "Type your address"},
				{"app__or", "Or"},
				{"app_external_browser_title", "App will be open in external browser do you want to proceed?"},
				{"app_required_field_label", "These fields are required"},
				{"app_enablePhonePermission", "Enable phone permission and then refresh app to view map"},
				{"app_photo_limit_reached_title", "Photo limit reached"},
				{"app_photo_limit_reached_message", "You may only attach up to {0} photos. Please delete a photo before adding another."},
				{"app_photo_required_title", "Image Required"},
				{"app_photo_required_message", "Please select at least {0} photo to upload"},
				{"app__photos", "Photos"},
				{"custom_photos_access_denied_error_title", "No photos access"},
				{"custom_photos_access_denied_error_message", "You have not granted this app access to your photos. Please enable access in iOS Settings"},
				{"app__photos_select_title", "Select photos"},
				{"app__photos_limited_access_message", "You have limited access to photos library. Do you want to continue using current selection, select more photos or go to settings to allow access to all photos?"},
				{"app__photos_continue", "Continue"},
				{"app__photos_select_more", "Select more photo"},
				{"ios_device_no_camera", "No device camera avaialbe"},
				{"multiline_max_length", "You have {0} characters remaning"},
				{"alert__invalidDate", "The date you selected is not available"},
			};

			// These two keys are left empty in the initialiser and filled here with plain English.
			// Once this runs they never return an empty string, and they are not
			// pseudo-translated.
			loc_strings["app__receiveNotifications"] = "Receive Notifications";
			// An indexer write replaces the value when the key exists and adds it when not, so
			// unlike Add in the initialiser it cannot throw on a duplicate. These writes take
			// effect only because they come after the initialiser, which assigns a fresh
			// dictionary and would discard anything set before it. Any value that callers fill
			// with string.Format must write literal braces doubled, as {{ and }}. This value has
			// no braces, and its > characters are plain text.
			loc_strings["app__androidPushNotificationPermission"] = "Due to a recent Android update, receiving notifications now requires permission. This can be enabled in Settings > Permissions > Notifications.";
		    
		}
	}
}

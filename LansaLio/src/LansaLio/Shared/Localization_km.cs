/*
 * Supplies the Khmer user-interface texts and the matching locale identifiers for the app. The
 * constructor fills the inherited loc_strings table once, mapping each key to its Khmer text. The
 * BCP47 and JavaLocale overrides report the same language tag, "km", through the Locale base
 * class, so code holding a base reference gets these values without knowing the concrete locale.
 * Several keys do not use the double-underscore form, for example "app_external_browser_title",
 * "enable__permissions_camera" and "multiline_max_length". A lookup must therefore use the exact
 * key string. One value, search__example__HrefAddress, holds HTML markup with two placeholders:
 * {0} fills the href attribute and {1} the link text.
 */
using System.Collections.Generic;
using Java.Util;

namespace LansaLio.Shared
{
    /// <summary>
    /// Khmer texts. Keys follow the "area__name" pattern used by the other locales. In several keys
    /// a trailing "__Name" names the value that fills {0}.
    /// </summary>
    internal class Localization_km : Locale
    {
        /// <summary>
        /// A dictionary initializer calls Add for each entry, so a repeated key throws an
        /// ArgumentException when this locale is built.
        /// </summary>
        public Localization_km()
        {
            // Texts with {0} or {1} are passed to String.Format by their users. Literal braces
            // would need doubling, and quotes inside are escaped for C#.
            loc_strings = new Dictionary<string, string>
            {
				{"validator__itemMissing" , "អ្នកត្រូវជ្រើសរើសធាតុយ៉ាងតិចមួយ"},
				{"validator__emailMissing" , "អ្នកត្រូវតែបញ្ចូលអាសយដ្ឋានអ៊ីមែលត្រឹមត្រូវ។"},
				{"validator__emailMismatch" , "អាសយដ្ឋានអ៊ីមែលទាំងពីរមិនត្រូវគ្នាទេ។"},
				{"validator__emailInvalid__Email" , "\"{0}\" មិនដូចអាសយដ្ឋានអ៊ីមែលត្រឹមត្រូវទេ។"},
				{"search__title" , "តើថ្ងៃណាប្រមូល?"},
				{"search__problemFindingAddress" , "កាលវិភាគស្វែងរកបញ្ហា"},
				{"search__noService__otherSite" , "ទោះយ៉ាងណាអាសយដ្ឋានរបស់អ្នកត្រូវបានបម្រើដោយ {0} ។ តើអ្នកចង់ទាញយកកាលវិភាគរបស់អ្នកពីគេហទំព័រ {0} ទេ?"},
				{"search__noService__otherApp" , "ទោះយ៉ាងណាអាសយដ្ឋានរបស់អ្នកត្រូវបានបម្រើដោយ {0} ។ តើអ្នកចង់តំឡើងកម្មវិធីសំរាប់ {0} ទេ?"},
				{"search__found" , "យើងបានរកឃើញប្រតិទិនប្រមូលរបស់អ្នក"},
				{"search__example__HrefAddress" , "<i>ឧទាហរណ៍: <a href=\"{0}\">{1}</a></i>"},
				{"search__enterAddress" , "សូមបញ្ចូលអាសយដ្ឋានរបស់អ្នកក្នុងប្រអប់ស្វែងរក។"},
				{"app__androidMapPermission" , "ដោយសារការអាប់ដេត Android ថ្មីៗនេះ ការបង្ហាញផែនទីសម្រាប់ទីតាំងនេះឥឡូវនេះតម្រូវឱ្យអនុញ្ញាតឱ្យចូលប្រើទូរស័ព្ទរបស់ឧបករណ៍របស់អ្នក។ នេះអាចត្រូវបានរកឃើញនៅក្នុងការកំណត់> ការអនុញ្ញាត> ទូរស័ព្ទ។"},
				{"search__description" , "ស្វែងយល់ពីកាលវិភាគប្រមូលរបស់អ្នក។ ស្វែងរកអាស័យដ្ឋានរបស់អ្នកដើម្បីចាប់ផ្តើម។"},
				{"search__confirmErrorNoPickups" , "សូមទោសយើងមិនអាចរកថ្ងៃប្រមូលសំរាប់អាសយដ្ឋាននោះទេ។ ប្រសិនបើអ្នកជឿជាក់ថានេះមិនត្រឹមត្រូវសូមប្រាប់យើងឱ្យដឹងដូច្នេះយើងអាចជួយដោះស្រាយបញ្ហាបាន។"},
				{"search__confirm" , "បញ្ជាក់"},
				{"search__addressProblem" , "សូមទោសយើងមានបញ្ហាក្នុងការស្វែងរកអាសយដ្ឋាននោះ។ តើអ្នកចង់រាយការណ៍អំពីបញ្ហានេះទេដូច្នេះយើងអាចជួសជុលវាបានឆាប់បំផុត?"},
				{"search__addressPostalProblem" , "សូមស្វែងរកអាស័យដ្ឋានរបស់អ្នកជំនួសលេខកូដប្រៃសណីយ"},
				{"search__addressPostalNoFoundTitle" , "រកមិនឃើញលេខកូដប្រៃសណីយ៍"},
				{"search__addressPostalNoFoundMessage" , "សូមទោសយើងមិនអាចរកឃើញលេខកូដប្រៃសណីយ៍ដែលអ្នកបានបញ្ចូលក្នុងប្រព័ន្ធរបស់យើងទេ។ ប្រសិនបើអ្នករស់នៅសូរិយាសូមមេត្តាប្រាប់យើងផងដូច្នេះយើងអាចដោះស្រាយបញ្ហាបាន។"},
				{"app__displayMap" , "បង្ហាញផែនទី?"},
				{"app__receiveNotifications" , "ទទួលការជូនដំណឹង"},
				{"app__androidPushNotificationPermission" , "ដោយសារការអាប់ដេត Android ថ្មីៗនេះ ការទទួលការជូនដំណឹងឥឡូវនេះទាមទារការអនុញ្ញាត។ វាអាចត្រូវបានបើកនៅក្នុងការកំណត់> ការអនុញ្ញាត> ការជូនដំណឹង។"},
				{"reminder__time" , "ពេលវេលា"},
				{"reminder__dayOf" , "ថ្ងៃនៃ"},
				{"reminder__dayBefore" , "ថ្ងៃមុន"},
				{"reminder__day" , "ថ្ងៃ"},
				{"rap__items" , "ធាតុ"},
				{"rap__gettingPickupItems" , "កំពុងយករបស់របរភីកអាប់ ..."},
				{"notifications__weCanRemindYou" , "យើងអាចរំលឹកអ្នកនៅថ្ងៃឬថ្ងៃមុន។"},
				{"notifications__tabName" , "ការជូនដំណឹង"},
				{"notifications__pushNotAllowed" , "ការដាស់តឿនភ្លាមៗមិនត្រូវបានអនុញ្ញាតសម្រាប់កម្មវិធីនេះទេ។"},
				{"notifications__noSettingsAvailable" , "មិនមានការកំណត់ទេ"},
				{"notifications__enabled" , "បានបើកដំណើរការ"},
				{"notifications__enableOrDisable" , "បើកដំណើរការឬបិទដំណើរការកម្មវិធីរំលឹកកម្មវិធី។"},
				{"menu__settings" , "ការកំណត់"},
				{"menu__requestPickup" , "ស្នើសុំរថយន្តភីកអាប់"},
				{"menu__notifications" , "ការជូនដំណឹង"},
				{"menu__mySchedule" , "កាលវិភាគ​របស់​ខ្ញុំ"},
				{"menu__home" , "ផ្ទះ"},
				{"menu__findNewAddress" , "ស្វែងរកអាសយដ្ឋានថ្មី"},
				{"menu__confirmation" , "ការបញ្ជាក់"},
				{"menu__actions" , "សកម្មភាព"},
				{"feedback__whatKindOfProblem" , "តើបញ្ហាប្រភេទណាដែលអ្នកចង់រាយការណ៍?"},
				{"feedback__thankYouMessage" , "សូមអរគុណចំពោះមតិប្រតិកម្មរបស់អ្នក។ យើងនឹងព្យាយាមឆ្លើយតបឱ្យបានលឿនបំផុត។"},
				{"feedback__send" , "ផ្ញើ"},
				{"feedback__reporting" , "កំពុងរាយការណ៍បញ្ហា ..."},
				{"feedback__reportAProblem" , "រាយការណ៍បញ្ហា"},
				{"app__goToSettings" , "ចូលទៅកាន់ការកំណត់"},
				{"feedback__pleaseEnterSomeComments" , "សូមបញ្ចូលយោបល់ខ្លះ។"},
				{"feedback__loadingOptions" , "កំពុងផ្ទុកជម្រើស ..."},
				{"feedback__iAccept" , "ខ្ញុំ​ទទួល​យក"},
				{"feedback__feedbackImageError" , "កំហុសក្នុងការភ្ជាប់រូបភាព"},
				{"feedback__email" , "Email"},
				{"feedback__confirmation" , "Confirmation"},
				{"feedback__comments__" , "យោបល់៖"},
				{"error__networkTitle" , "មាន​បញ្ហា​ខាង​បណ្ដាញ"},
				{"error__network" , "ឧបករណ៍នេះហាក់ដូចជាត្រូវបានផ្តាច់ចេញពីបណ្តាញរឺក៏គេហទំព័រមិនអាចប្រើបាន។ សូមភ្ជាប់ទៅបណ្តាញហើយព្យាយាមម្តងទៀត។"},
				{"error__incorrectLocation" , "ទីតាំងមិនត្រឹមត្រូវ"},
				{"confirm__pleaseConfirm" , "សូមបញ្ជាក់អាសយដ្ឋានរបស់អ្នក៖"},
				{"RCTextUtils__SelectedLinkDoubleTapToActivate" , "អ្នកបានជ្រើសរើសតំណភ្ជាប់ជាមួយអត្ថបទ៖ {0} ។ ប៉ះទ្វេដងដើម្បីធ្វើឱ្យសកម្ម។"},
				{"RCTextUtils__ThisContentContainsLinks" , "មាតិកានេះមានតំណភ្ជាប់។ អូសចុះក្រោមដើម្បីចាប់ផ្តើមធ្វើអន្តរកម្មជាមួយតំណភ្ជាប់ទាំងនោះ។"},
				{"calendar__upcomingHolidays" , "ថ្ងៃឈប់សម្រាកជិតមកដល់"},
				{"calendar__nextCollection" , "ការប្រមូលបន្ទាប់"},
				{"calendar__itemsCollected__" , "ធាតុដែលកំពុងត្រូវបានប្រមូល៖"},
				{"calendar__importantMessage" , "សារសំខាន់"},
				{"app__yes" , "ត្រូវហើយ"},
				{"app__thankYouForRequest" , "សូមអរគុណចំពោះការស្នើសុំរបស់អ្នក។"},
				{"app__takePhoto" , "ថតរូប"},
				{"app__success" , "ជោគជ័យ"},
				{"app__snooze" , "លង់លក់"},
				{"app__signUpForService" , "ចុះឈ្មោះសម្រាប់សេវាកម្ម"},
				{"app__sendEmail" , "ផ្ញើអ៊ីមែល"},
				{"app__selectOption" , "សូមជ្រើសរើសជំរើសមួយ៖"},
				{"app__selectItems__" , "ជ្រើសរើសរបស់របរ"},
				{"app__select" , "ជ្រើសរើស ..."},
				{"app__search" , "ស្វែងរក"},
				{"app__schedule" , "កាលវិភាគ"},
				{"app__retry" , "ព្យាយាមម្តងទៀត"},
				{"app__results" , "លទ្ធផល"},
				{"app__requestingPickup" , "កំពុងស្នើសុំភីកអាប់ ..."},
				{"app__reportProblem" , "រាយការណ៍បញ្ហា"},
				{"app__remindYouInAnHour" , "យើងនឹងរំលឹកអ្នកម្តងទៀតក្នុងរយៈពេលមួយម៉ោង។"},
				{"app__rateUs" , "វាយតម្លៃយើង"},
				{"app__quit" , "ឈប់"},
				{"app__quantity" , "បរិមាណ៖ {0}"},
				{"app__problemLoadingPlace" , "មានបញ្ហាកន្លែងផ្ទុក។"},
				{"app__phone" , "ទូរស័ព្ទ"},
				{"app__openInMaps" , "បើកក្នុងផែនទី"},
				{"app__openInGoogleMaps" , "បើកក្នុងផែនទី Google"},
				{"app__onlySupportedOnSearchPage" , "គាំទ្រតែលើទំព័រស្វែងរកប៉ុណ្ណោះ"},
				{"app__okay" , "យល់ព្រម"},
				{"app__nowSetUpReminders" , "ឥឡូវអ្នកបានរៀបចំដើម្បីទទួលការរំលឹក។"},
				{"app__nowSetUpDayOf__Time" , "ឥឡូវអ្នកត្រូវបានរៀបចំដើម្បីទទួលការរំលឹកការប្រមូលនៅថ្ងៃនៃការប្រមូលនៅ {0} ។"},
				{"app__nowSetUpDayBefore__Time" , "ឥឡូវអ្នកត្រូវបានរៀបចំដើម្បីទទួលការរំលឹកការប្រមូលនៅថ្ងៃមុនពេលប្រមូលនៅ {0} ។"},
				{"app__notification" , "ការជូនដំណឹង"},
				{"app__notFound" , "រក​មិន​ឃើញ"},
				{"app__noPermissionToAccessPhotos" , "កម្មវិធីនេះមិនមានសិទ្ធិចូលប្រើរូបថតរបស់អ្នកទេ។ ដើម្បីដោះស្រាយបញ្ហានេះសូមបើកកម្មវិធីកំណត់ជ្រើសរើស \"ភាពឯកជន\"ហើយ​បន្ទាប់​មក \"រូបថត\"។ ត្រូវប្រាកដថាការបិទ / បើកនៅជាប់នឹងឈ្មោះកម្មវិធីនេះត្រូវបានបើកដំណើរការ។"},
				{"app__noPermissionToAccessCamera" , "កម្មវិធីនេះមិនមានសិទ្ធិចូលប្រើកាមេរ៉ារបស់អ្នកទេ។ ដើម្បីដោះស្រាយបញ្ហានេះសូមបើកកម្មវិធីកំណត់ជ្រើសរើស \"ភាពឯកជន\"ហើយ​បន្ទាប់​មក \"កាមេរ៉ា\"។ ត្រូវប្រាកដថាការបិទ / បើកនៅជាប់នឹងឈ្មោះកម្មវិធីនេះត្រូវបានបើកដំណើរការ។"},
				{"app__no" , "ទេ"},
				{"app__miniPrivacy" , "LansaLio នឹងមិនចែករំលែកព័ត៌មានរបស់អ្នកជាមួយភាគីទីបីឡើយ។"},
				{"app__loveUsingThisApp" , "តើអ្នកយល់ថាកម្មវិធីនេះមានប្រយោជន៍ទេ?"},
				{"app__locationNoPermission" , "អ្នកមិនបានផ្តល់ការអនុញ្ញាតឱ្យកម្មវិធីនេះប្រើទីតាំងរបស់អ្នកទេ។"},
				{"app__locationDisabled" , "សូមទោសសេវាកម្មទីតាំងមិនត្រូវបានបើកទេ។"},
				{"app__loading" , "កំពុងផ្ទុក ..."},
				{"app__likeToLeaveUsFeedback" , "តើអ្នកចង់ទុកឱ្យយើងនូវមតិប្រតិកម្ម?"},
				{"app__howToStop" , "ប្រសិនបើអ្នកចង់កែប្រែឬបញ្ឈប់កម្មវិធីរំលឹកទាំងនេះសូមជ្រើសរើសយកឯកសារ \"ច្រើនទៀត\" ផ្ទាំង (ដាក់ស្លាកដោយចំណុចបី) ហើយបន្ទាប់មកជ្រើសរើស \"ការជូនដំណឹង\"."},
				{"app__googlePlayNotSupported" , "ឧបករណ៍នេះមិនគាំទ្រសេវាកម្ម Google Play ទេ"},
				{"app__googlePlayDisabled" , "សេវាកម្មកម្សាន្ត Google បច្ចុប្បន្នត្រូវបានបិទ។ សូមបើកដំណើរការវាដើម្បីបន្តប្រើប្រាស់កម្មវិធីនេះ។"},
				{"app__genericNotificationsSuccess" , "ឥឡូវអ្នកបានចុះឈ្មោះដើម្បីទទួលបានការជូនដំណឹងសំខាន់ៗអំពីសេវាកម្មរបស់អ្នក។"},
				{"app__findingYourLocation" , "ស្វែងរកទីតាំងរបស់អ្នក ..."},
				{"app__findOutWhereToRecycleItem" , "ស្វែងរកកន្លែងដែលត្រូវកែច្នៃធាតុមួយឡើងវិញ"},
				{"app__feedback" , "មតិប្រតិកម្ម"},
				{"app__errorRegisteringPushNotifications" , "កំហុសក្នុងការចុះឈ្មោះការជូនដំណឹងជំរុញ"},
				{"app__errorDeterminingLocation" , "កំហុសក្នុងការកំណត់ទីតាំង"},
				{"app__enterValueFor" , "សូមបញ្ចូលតម្លៃសម្រាប់៖ {0}"},
				{"app__enterValidValue" , "សូមបញ្ចូលតម្លៃត្រឹមត្រូវសម្រាប់៖ {0}"},
				{"app__enterValidEmailAddress" , "សូមបញ្ចូលអាសយដ្ឋានអ៊ីមែលត្រឹមត្រូវ៖ {0}"},
				{"app__enterInformation__" , "បញ្ចូលព័ត៌មាន៖"},
				{"app__couldnTFindYourLocation" , "មិនអាចរកទីតាំងរបស់អ្នកបានទេ"},
				{"app__comments" , "យោបល់"},
				{"app__collectionReminders" , "ការរំលឹកការប្រមូល"},
				{"app__clearPhoto" , "សម្អាតរូបថត"},
				{"app__chooseExisting" , "ជ្រើសរើសមានស្រាប់"},
				{"app__cancel" , "បោះបង់"},
				{"app__badLink" , "មិនអាចបើកតំណនេះបានទេ។"},
				{"app__back" , "ថយក្រោយ"},
				{"app__done" , "ធ្វើរួច"},
				{"app__appSelect" , "ជ្រើសរើស"},
				{"app__NoGooglePlay" , "ឧបករណ៍នេះមិនគាំទ្រសេវាកម្ម Google Play ទេ"},
				{"app__404" , "សូមអភ័យទោសទំព័រនោះមិនអាចរកឃើញទេ។"},
				{"android__wirelessSettings" , "ការកំណត់ឥតខ្សែ"},
				{"android__updateGooglePlay" , "តម្រូវឲ្យ មានសេវាកម្ម Google Play កំណែថ្មីជាងនេះដើម្បីប្រើកម្មវិធីនេះ។ តើអ្នកចង់ធ្វើបច្ចុប្បន្នភាពសេវាកម្មកម្សាន្ត Google ទេ?"},
				{"android__refresh" , "ធ្វើ​ឱ្យ​ស្រស់"},
				{"android__problemLaunchingGmaps" , "មានបញ្ហាក្នុងការចាប់ផ្តើម Google ផែនទី។ សូមប្រាកដថាវាត្រូវបានដំឡើងហើយព្យាយាមម្តងទៀត។"},
				{"android__openNavigationDrawer" , "បើកផ្ទាំងរុករក"},
				{"android__deviceNotSupportedReport" , "ឧបករណ៍នេះមិនត្រូវបានគាំទ្រទេ។ សូមចុច \"រាយការណ៍បញ្ហានេះ\" ដើម្បីផ្ញើអ៊ីមែលមកយើងអំពីវា។ សូមអរគុណ!"},
				{"android__deviceNotSupported" , "ឧបករណ៍នេះមិនត្រូវបានគាំទ្រទេ។"},
				{"android__closeNavigationDrawer" , "បិទផ្ទាំងរុករក"},
				{"alert__noEmails" , "ឧបករណ៍របស់អ្នកមិនអាចផ្ញើរអ៊ីមែលបានទេ។ សូមអ៊ីមែល {0} ដើម្បីរាយការណ៍អំពីបញ្ហានេះ។ សូមអរគុណ!"},
				{"alert__fatalErrorMsg" , "អូ​ទេ! យើងជួបបញ្ហា។ សូមរាយការណ៍មកយើងហើយយើងនឹងដោះស្រាយវាឱ្យបានឆាប់តាមដែលអាចធ្វើទៅបាន!"},
				{"alert__fatalErrorBody" , "កម្មវិធីជួបប្រទះនឹងកំហុសធ្ងន់ធ្ងរ។ សូមជួសជុលវា! សូមអរគុណ។"},
				{"alert__errorTitle" , "កំហុស"},
				{"confirm__errorNotIn__City" , "សូមទោសយើងមិនអាចរកឃើញអាសយដ្ឋានរបស់អ្នកទេ។ សូមបំពេញព័ត៌មានលំអិតមួយចំនួនដូច្នេះយើងអាចដោះស្រាយបញ្ហានេះបាន។"},
				{"feedback__exampleEmail" , "you@domain.com"},
				{"confirm__errorEmptyZone__Description" , "{0} ប្រសិនបើអ្នកជឿជាក់ថានេះមិនត្រឹមត្រូវសូមប្រាប់យើងឱ្យដឹងដូច្នេះយើងអាចជួយដោះស្រាយបញ្ហាបាន។"},
				{"permissions__title" , "បើកសិទ្ធិអនុញ្ញាត"},
				{"enable__permissions_camera" , "សូមអនុញ្ញាតការអនុញ្ញាតផ្ទុក / កាមេរ៉ានៅក្នុងការកំណត់ប្រព័ន្ធប្រតិបត្តិការ Android របស់អ្នក។"},
				{"enable__permissions_location" , "សូមអនុញ្ញាតការអនុញ្ញាតទីតាំងនៅក្នុងការកំណត់ Android របស់អ្នក។"},
				{"address__changed" , "ការជូនដំណឹងរបស់អ្នក (ប្រសិនបើបានបើក) ត្រូវបានធ្វើបច្ចុប្បន្នភាពដើម្បីឆ្លុះបញ្ចាំងពីអាសយដ្ឋានថ្មីរបស់អ្នក៖ {0} ។ អ្នកអាចកំណត់រចនាសម្ព័ន្ធការជូនដំណឹងរបស់អ្នកនៅក្នុងការកំណត់ឬស្វែងរកអាសយដ្ឋានផ្សេងទៀតដើម្បីធ្វើបច្ចុប្បន្នភាពការជូនដំណឹងទៅអាសយដ្ឋាននោះ។"},
				{"app__selectFromGallery" , "ជ្រើសពីវិចិត្រសាល"},
                { "placeholder__pageHeader" , "វាយបញ្ចូលអាសយដ្ឋានរបស់អ្នក" },
                { "app__or" , "ឬ" },
                { "app_external_browser_title" , "កម្មវិធីនឹងបើកនៅក្នុងកម្មវិធីរុករកខាងក្រៅ តើអ្នកចង់បន្តទេ?"},
                { "app_required_field_label", "វាលទាំងនេះត្រូវបានទាមទារ"},
                { "app_enablePhonePermission", "បើកការអនុញ្ញាតតាមទូរសព្ទ ហើយបន្ទាប់មកផ្ទុកកម្មវិធីឡើងវិញ ដើម្បីមើលផែនទី"},
				{ "app_photo_limit_reached_title","បានដល់ដែនកំណត់រូបថត"},
				{ "app_photo_limit_reached_message","អ្នកអាចភ្ជាប់បានត្រឹមតែ {0} រូបថតប៉ុណ្ណោះ។ សូម​លុប​រូប​ថត​មួយ​មុន​ពេល​បញ្ចូល​រូប​ផ្សេង​ទៀត។"},
				{ "app_photo_required_title", "ទាមទាររូបភាព"},
				{ "app_photo_required_message", "សូមជ្រើសរើសរូបថតយ៉ាងតិច {0} ដើម្បីបង្ហោះ"},
				{"app__photos", "រូបថត"},
				{ "custom_photos_access_denied_error_title", "គ្មានការចូលប្រើរូបថតទេ។"},
				{ "custom_photos_access_denied_error_message", "អ្នក​មិន​បាន​ផ្តល់​សិទ្ធិ​ឱ្យ​កម្មវិធី​នេះ​ចូល​ប្រើ​រូបថត​របស់​អ្នក​ទេ។ សូមបើកការចូលប្រើក្នុងការកំណត់ iOS"},
				{ "app__photos_select_title", "ជ្រើសរើសរូបថត"},
				{ "app__photos_limited_access_message", "អ្នកមានសិទ្ធិចូលប្រើបណ្ណាល័យរូបថតមានកំណត់។ តើ​អ្នក​ចង់​បន្ត​ប្រើ​ការ​ជ្រើស​រើស​បច្ចុប្បន្ន ជ្រើសរើស​រូបថត​បន្ថែម​ទៀត ឬ​ចូល​ទៅ​កាន់​ការ​កំណត់​ដើម្បី​អនុញ្ញាត​ឱ្យ​ចូល​ប្រើ​រូបថត​ទាំងអស់​ឬ?"},
				{ "app__photos_continue", "បន្ត"},
				{ "app__photos_select_more", "ជ្រើសរើសរូបថតច្រើនទៀត"},
				{ "ios_device_no_camera", "គ្មានកាមេរ៉ាឧបករណ៍ avaialbe"},
				{ "multiline_max_length", "អ្នកនៅសល់តួអក្សរ {0}" },
				{"alert__invalidDate", "កាលបរិច្ឆេទដែលអ្នកបានជ្រើសរើសគឺមិនមានទេ។"}
            };
        }

        /// <summary>
        /// "km" is the language-only tag, so no region is implied. It also becomes part of cached
        /// file names such as the AuthToken cache.
        /// </summary>
        public override string BCP47
        {
            // The getter holds no state and allocates nothing, so every read returns the same
            // constant through virtual dispatch on the base class. Other locale classes are
            // expected to return their own tag here, which keeps their cached file names apart
            // from this one's.
            get
            {
                // "km" is the ISO 639-1 code for Khmer. It is lower case, and it has no region or
                // script subtag. A cached file name built from it carries just these two letters.
                return "km";
            }
        }
        /// <summary>
        /// A new Java Locale is created on every read. It uses the same "km" tag as BCP47, and the
        /// two must stay in step.
        /// </summary>
        public override Java.Util.Locale JavaLocale
        {
            // The type is written as Java.Util.Locale because the bare name Locale in this
            // namespace refers to the base class, not to the Java type. Each read builds a fresh
            // object, so two reads never give the same instance. A caller that needs one stable
            // object should keep the result instead of reading the property again.
            get
            {
                // The one-argument Java constructor sets only the language. Country and variant
                // stay empty, which matches the region-free BCP47 tag above.
                return new Java.Util.Locale("km");
            }
        }
    }
}

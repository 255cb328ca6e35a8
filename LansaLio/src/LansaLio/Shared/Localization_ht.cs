/*
 * Supplies the Haitian Creole ("ht") text for the app as a subclass of Locale. It overrides two
 * identity properties: one returns the BCP 47 tag and the other builds a matching Java locale
 * object. The constructor fills the inherited loc_strings field with message keys mapped to
 * translated text. Nothing here reads the table back. Lookup, fallback for absent keys and filling
 * of placeholders all happen in code that consumes a Locale. The constructor has to run before any
 * such lookup, because it is the only place in this class where loc_strings gets assigned.
 */
using System;
using System.Collections.Generic;

namespace LansaLio.Shared
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly. It overrides BCP47 and JavaLocale
    /// and replaces loc_strings, so all locale-specific behaviour in this class comes down to those
    /// three members. A new language can follow the same shape: a tag, a Java locale built from
    /// that tag, and a table with the same keys.
    /// </summary>
    class Localization_ht : Locale
    {
        /// <summary>
        /// Returns only the language subtag, with no region, so it stands for Haitian Creole in
        /// general and not a country variant. Code that compares or matches on this tag will see
        /// exactly "ht". A region-qualified request such as "ht-HT" will not equal it unless the
        /// matching logic strips the region first.
        /// </summary>
        public override string BCP47 { get { return "ht"; } }

        /// <summary>
        /// Builds a new Java.Util.Locale on every get, using the one-argument constructor with just
        /// the language code, so its country and variant are empty. Two reads return distinct
        /// objects. Code that caches or compares the result should use Equals and not reference
        /// equality. Keep the language code here the same as BCP47 above, so that Android-side
        /// formatting and the .NET-side tag agree.
        /// </summary>
        public override Java.Util.Locale JavaLocale { get { return new Java.Util.Locale("ht"); } }


        /// <summary>
        /// Each instance builds its own dictionary, and creating the object is the only thing that
        /// populates the table. The table is assigned to loc_strings, a field inherited from
        /// Locale.
        /// </summary>
        public Localization_ht()
        {

            loc_strings = new Dictionary<string, string>()
            {
                {"validator__itemMissing", "Ou dwe chwazi omwen yon atik"},
                {"validator__emailMissing", "Ou dwe antre nan yon adrès imel ki valab."},
                {"app__quantity", "Kantite: {0}"},
                {"app__problemLoadingPlace", "Pwoblèm loading plas."},
                {"app__phone", "Telefòn"},
                {"app__openInMaps", "Louvri nan Kat"},
                {"app__openInGoogleMaps", "Louvri nan Google Maps"},
                {"app__onlySupportedOnSearchPage", "Se sèlman sipòte sou paj rechèch"},
                {"app__okay", "Dakò"},
                {"app__nowSetUpReminders", "Ou gen koulye a mete jiska resevwa rapèl."},
                {"app__nowSetUpDayOf__Time", "Ou gen koulye a mete jiska resevwa rapèl koleksyon nan jou a nan koleksyon an {0}."},
                {"app__nowSetUpDayBefore__Time", "Ou gen koulye a mete jiska resevwa rapèl koleksyon nan jou a anvan koleksyon an {0}."},
                {"app__noPermissionToAccessPhotos", "App sa a pa gen pèmisyon jwenn aksè nan foto ou. Pou repare ak repare sa a, louvri app a Anviwònman, chwazi \"sou enfòmasyon prive\" ak lè sa a \"Foto\". Asire w ke activer kap vini an nan se non sa a app nan pèmèt."},
                {"app__noPermissionToAccessCamera", "App sa a pa gen pèmisyon jwenn aksè nan kamera ou. Pou repare ak repare sa a, louvri app a Anviwònman, chwazi \"sou enfòmasyon prive\" ak lè sa a \"Kamera\". Asire w ke activer kap vini an nan se non sa a app nan pèmèt."},
                {"app__no", "Pa gen"},
                {"app__miniPrivacy", "LansaLio pa janm ap pataje enfòmasyon ou yo avèk yon twazyèm pati."},
                {"app__loveUsingThisApp", "Ou jwenn app sa a itil?"},
                {"app__locationNoPermission", "Ou pa gen pou bay sa a pèmisyon app yo sèvi ak kote ou ye."},
                {"app__locationDisabled", "Padon, sèvis kote yo pa pèmèt."},
                {"app__loading", "Loading ..."},
                {"app__howToStop", "Si ou ta renmen modifye oswa sispann rapèl sa yo, tanpri chwazi \"Plis\" tab la (ki make pa twa pwen), epi chwazi \"Notifikasyon\"."},
                {"app__googlePlayNotSupported", "Aparèy sa a pa sipòte Google Jwe Sèvis"},
                {"app__googlePlayDisabled", "Google Jwe Sèvis kounye a enfim. Tanpri pèmèt li yo nan lòd yo kontinye lè l sèvi avèk app sa a."},
                {"app__goToSettings", "ALE NAN PARAMÈT"},
                {"app__genericNotificationsSuccess", "Ou gen koulye a siyen jiska resevwa notifikasyon enpòtan sou sèvis ou."},
                {"app__findingYourLocation", "Jwenn kote ou ye ..."},
                {"app__findOutWhereToRecycleItem", "Chèche konnen ki kote yo resikle yon atik"},
                {"app__feedback", "Commentaires"},
                {"app__errorRegisteringPushNotifications", "Erè enskri notifikasyon pouse"},
                {"app__errorDeterminingLocation", "Erè detèmine kote"},
                {"app__enterValueFor", "Tanpri antre yon valè pou: {0}"},
                {"app__enterValidValue", "Tanpri antre yon valè valab pou: {0}"},
                {"app__enterValidEmailAddress", "Tanpri antre yon addres imel ki valab: {0}"},
                {"app__enterInformation__", "Antre nan enfòmasyon:"},
                {"app__displayMap", "Montre kat jeyografik la?"},
                {"app__receiveNotifications", "Resevwa Notifikasyon"},
                {"app__androidPushNotificationPermission", "Akòz yon dènye aktyalizasyon Android, resevwa notifikasyon kounye a mande pou pèmisyon. Sa a ka aktive nan Anviwònman> Otorizasyon> Notifikasyon."},
                {"app__couldnTFindYourLocation", "Pa t 'kapab jwenn kote ou ye"},
                {"app__clearPhoto", "Klè foto"},
                {"app__cancel", "Anile"},
                {"app__badLink", "Kapab louvri lyen sa a."},
                {"app__back", "Retounen"},
                {"app__appSelect", "Chwazi"},
                {"app__androidMapPermission", "Akòz yon dènye aktyalizasyon Android, montre yon kat jeyografik pou kote sa a kounye a mande pou pèmèt aksè nan Telefòn aparèy ou an. Ou ka jwenn sa a nan Anviwònman> Otorizasyon> Telefòn."},
                {"app__NoGooglePlay", "Aparèy sa a pa sipòte Google Jwe Sèvis"},
                {"app__404", "Padon, paj sa pa t 'ka chita."},
                {"android__wirelessSettings", "Anviwònman Wireless"},
                {"android__updateGooglePlay", "Yon vèsyon plus nan Google Jwe Sèvis oblije itilize app sa a. Èske ou ta renmen mete ajou Google Jwe Sèvis kounye a?"},
                {"android__refresh", "Refresh"},
                {"android__problemLaunchingGmaps", "Te gen yon pwoblèm lansman Google Maps. Tanpri asire w ke li se enstale epi eseye ankò."},
                {"android__openNavigationDrawer", "Louvri navigasyon tiwa"},
                {"android__deviceNotSupportedReport", "Aparèy sa a pa sipòte. Tanpri klike sou \"Rapòte pwoblèm sa a\" nan imèl nou sou li. Mèsi!"},
                {"android__deviceNotSupported", "Aparèy sa a pa sipòte."},
                {"android__closeNavigationDrawer", "Close navigasyon tiwa"},
                {"alert__fatalErrorMsg", "Oh pa gen okenn! Nou rankontre yon pwoblèm. Silvouplè rapòte l 'bay nou epi n ap fikse li pi vit ke posib!"},
                {"alert__fatalErrorBody", "App a rankontre yon erè fatal. Tanpri fikse li! Mèsi."},
                {"RCTextUtils__SelectedLinkDoubleTapToActivate", "Ou te chwazi yon lyen ak tèks: {0}. Double tiyo aktive."},
                {"RCTextUtils__ThisContentContainsLinks", "Sa a kontni gen lyen. Glise desann nan kòmanse kominike avèk lyen sa yo."},
                {"alert__noEmails", "aparèy ou an se kapab voye Imèl. Tanpri imèl {0} fè rapò pwoblèm sa a. Mèsi!"},
                {"app__quit", "kite"},
                {"app__collectionReminders", "koleksyon Rapèl"},
                {"app__likeToLeaveUsFeedback", "Èske ou ta renmen kite nou fidbak?"},
                {"alert__errorTitle", "erè"},
                {"app__notFound", "pa jwenn"},
                {"app__chooseExisting", "chwazi Ki deja egziste"},
                {"app__notification", "notifikasyon"},
                {"app__comments", "kòmantè"},
                {"validator__emailMismatch", "de adrès ki imel pa matche ak."},
                {"validator__emailInvalid__Email", "\"{0}\" pa gade tankou yon adrès imel ki valab."},
                {"search__title", "Lè se jou koleksyon?"},
                {"search__problemFindingAddress", "Pwoblèm jwenn orè"},
                {"search__noService__otherSite", "Sepandan, se adrès ou te sèvi pa {0}. Èske ou ta renmen rekipere orè ou a soti nan {0} sit entènèt la?"},
                {"search__noService__otherApp", "Sepandan, se adrès ou te sèvi pa {0}. Èske ou ta renmen yo enstale app a pou {0}?"},
                {"search__found", "Nou jwenn kalandriye koleksyon ou"},
                {"search__example__HrefAddress", "<i>Egzanp: <a href=\"{0}\">{1}</a></i>"},
                {"search__enterAddress", "Tanpri antre adrès ou nan ti bwat la rechèch."},
                {"search__description", "Chèche konnen orè koleksyon ou. Search pou adrès ou yo kòmanse."},
                {"search__confirmErrorNoPickups", "Padon, nou pa t kapab jwenn okenn jou koleksyon pou adrès sa a. Si ou kwè sa a pa kòrèk, tanpri fè nou konnen pou nou ka ede rezoud pwoblèm lan."},
                {"search__confirm", "konfime"},
                {"search__addressProblem", "Padon, nou te gen yon pwoblèm jwenn ke adrès. Èske ou ta renmen fè rapò pwoblèm sa a pou nou ka fikse li pi vit ke posib?"},
                {"search__addressPostalProblem", "Tanpri rechèch nan adrès ou olye pou yo kòd postal"},
                {"reminder__time", "Tan"},
                {"reminder__dayOf", "jou nan vin chèche"},
                {"reminder__dayBefore", "Jou a anvan vin chèche"},
                {"reminder__day", "jou"},
                {"rap__items", "atik"},
                {"rap__gettingPickupItems", "Lè w atik pickup ..."},
                {"notifications__weCanRemindYou", "Nou ka fè ou sonje swa sou jou koleksyon oswa jou a anvan."},
                {"notifications__pushNotAllowed", "Notifikasyon Pouse pa yo te pèmèt pou app sa a. Tanpri louvri Centre lan Notifikasyon nan app a Anviwònman, epi asire w ke la Style Alert se mete yon lòt bagay pase \"Okenn\"."},
                {"notifications__noSettingsAvailable", "Pa gen anviwònman ki disponib"},
                {"notifications__enableOrDisable", "Pèmèt oswa enfim rapèl app."},
                {"menu__settings", "anviwònman"},
                {"menu__requestPickup", "Mande yon vin chèche"},
                {"menu__mySchedule", "Orè mwen"},
                {"menu__home", "kay"},
                {"menu__findNewAddress", "Jwenn nouvo adrès"},
                {"menu__confirmation", "konfimasyon"},
                {"menu__actions", "aksyon"},
                {"feedback__whatKindOfProblem", "Ki kalite pwoblèm ou ta renmen fè rapò?"},
                {"feedback__thankYouMessage", "Mèsi pou fidbak ou! Nou pral eseye reponn kòm byen vit ke posib."},
                {"feedback__reporting", "Rapòte pwoblèm ..."},
                {"feedback__reportAProblem", "Rapòte yon Pwoblèm"},
                {"feedback__pleaseEnterSomeComments", "Tanpri antre kèk kòmantè."},
                {"feedback__feedbackImageError", "Erè atache imaj"},
                {"feedback__email", "Imèl"},
                {"error__network", "Aparèy sa a swa sanble ap dekonekte soti nan rezo a oswa yon sit entènèt te disponib. Tanpri konekte nan yon rezo ak rekoumanse."},
                {"confirm__pleaseConfirm", "Tanpri konfime adrès ou:"},
                {"confirm__errorNotIn__City", "Padon, nou pa t ka jwenn adrès ou. Tanpri ranpli kèk detay pou nou ka rezoud pwoblèm sa a."},
                {"calendar__upcomingHolidays", "Jou Ferye à"},
                {"calendar__nextCollection", "Next koleksyon"},
                {"calendar__itemsCollected__", "Atik yo te ranmase:"},
                {"app__yes", "Wi"},
                {"app__thankYouForRequest", "Mèsi pou demann ou an."},
                {"app__success", "Siksè"},
                {"app__signUpForService", "Enskri pou sèvis"},
                {"app__selectOption", "Tanpri chwazi yon opsyon:"},
                {"app__selectItems__", "Chwazi atik:"},
                {"app__select", "Chwazi ..."},
                {"app__search", "Chèche"},
                {"app__requestingPickup", "Mande vin chèche ..."},
                {"app__reportProblem", "Rapòte yon pwoblèm"},
                {"app__remindYouInAnHour", "Nou pral fè ou sonje ankò nan yon èdtan."},
                {"app__rateUs", "To nou"},
                {"feedback__send", "voye"},
                {"error__networkTitle", "rezo Erè"},
                {"feedback__comments__", "kòmantè:"},
                {"app__snooze", "repetition"},
                {"feedback__iAccept", "mwen aksepte"},
                {"calendar__importantMessage", "mesaj enpòtan"},
                {"feedback__confirmation", "konfimasyon"},
                {"app__results", "rezilta"},
                {"notifications__enabled", "pèmèt"},
                {"confirm__errorEmptyZone__Description", "{0} Si ou kwè sa a pa kòrèk, tanpri fè nou konnen pou nou ka ede rezoud pwoblèm lan."},
                {"feedback__loadingOptions", "opsyon Loading ..."},
                {"app__sendEmail", "voye Imèl"},
                {"menu__notifications", "notifikasyon"},
                {"app__takePhoto", "pran Photo"},
                {"feedback__exampleEmail", "you@domain.com"},
                {"app__retry", "rekoumanse"},
                {"error__incorrectLocation", "kòrèk kote"},
                {"notifications__tabName", "notifikasyon"},
                {"app__schedule", "orè"},
                {"permissions__title", "Pèmèt autorisations"},
                {"enable__permissions_camera", "Tanpri pèmèt depo / kamera pèmisyon nan anviwònman android ou."},
                {"enable__permissions_location", "Tanpri pèmèt pèmisyon kote nan anviwònman android ou."},
                {"address__changed", "Notifikasyon ou yo (si li aktive) yo te mete ajou pou reflete nouvo adrès ou: {0}. Ou ka configured notifikasyon ou nan Anviwònman oswa rechèch pou yon lòt adrès pou mete ajou notifikasyon nan adrès sa a."},
                {"app__selectFromGallery", "Chwazi nan galri " },
                {"cognito__welcome", "Byenveni"},
                {"placeholder__pageHeader", "Tape adrès ou"},
                {"app__or", "Oswa"},

                {"app_external_browser_title", "Aplikasyon an ap louvri nan navigatè ekstèn ou vle kontinye?"},
                {"app_required_field_label","Jaden sa yo obligatwa"},
                {"app_enablePhonePermission", "Pèmèt pèmisyon telefòn epi rafrechi aplikasyon an pou wè kat la"},
                {"app_photo_limit_reached_title", "Limit foto rive"},
                {"app_photo_limit_reached_message", "Ou ka sèlman tache jiska {0} foto. Tanpri efase yon foto anvan ou ajoute yon lòt."},
                {"app_photo_required_title", "Imaj obligatwa"},
                {"app_photo_required_message", "Tanpri chwazi omwen {0} foto pou w telechaje"},
                {"app__photos", "Foto yo"},
                {"custom_photos_access_denied_error_title", "Pas d'accès aux photos"},
                {"custom_photos_access_denied_error_message","Ou pa bay aplikasyon sa a aksè nan foto ou yo. Tanpri pèmèt aksè nan Anviwònman iOS"},
                {"app__photos_select_title","Chwazi foto yo"},
                {"app__photos_limited_access_message","Ou gen aksè limite nan bibliyotèk foto. Èske w vle kontinye itilize seleksyon aktyèl la, chwazi plis foto oswa ale nan paramèt pou pèmèt aksè a tout foto yo?"},
                {"app__photos_continue", "Kontinye"},
                {"app__photos_select_more", "Chwazi plis foto"},

                {"ios_device_no_camera","Pa gen kamera aparèy disponib"},
                {"multiline_max_length","Ou gen {0} karaktè ki rete"},
                {"alert__invalidDate","Dat ou chwazi a pa disponib"}
            };
        }
    }
}

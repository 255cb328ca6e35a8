/*
 * Supplies the Czech texts for the app as a Locale subclass. Its constructor fills one key-to-text
 * Dictionary with literals and, as its last step, hands the table to the inherited loc_strings
 * member. Its two properties give the language as the BCP 47 tag "cs" and as a Java locale.
 * Nothing is loaded at run time, so the table is complete once construction finishes. Most keys
 * carry a section prefix before a double underscore. Several texts hold {0} or {1}
 * composite-format placeholders, HTML markup or &quot; entities, and whatever displays them must
 * handle those.
 */
using System.Collections.Generic;
using JLocale = Java.Util.Locale;

namespace LansaLio.Shared
{
    /// <summary>
    /// Overrides members declared virtual or abstract on Locale, so the class is used wherever a
    /// Locale is expected. It adds nothing beyond the two language identifiers and the text table.
    /// </summary>
    class Localization_cs : Locale
    {
        /// <summary>
        /// Holds only the language subtag, with no region subtag, so the tag names Czech in general
        /// rather than one country's variant.
        /// </summary>
        public override string BCP47
        {
            get { return "cs"; }
        }

        public override JLocale JavaLocale
        {
            // Builds a new Java locale object on every read from the same "cs" code as BCP47. The
            // two properties agree only as long as both literals are kept identical.
            get { return new JLocale("cs"); }
        }
        /// <summary>
        /// Fills the table eagerly in one pass. Dictionary.Add throws ArgumentException when a key
        /// is already present, so repeating any key anywhere in this list makes construction fail
        /// and leaves loc_strings unset. A new entry must therefore use a key not already added
        /// above or below it.
        /// </summary>
        public Localization_cs()
        {
			Localization_cs trans = this;
			// The default comparer is ordinal and case-sensitive, so a lookup must match each
			// key's exact spelling. That includes single versus double underscores, as in
			// app_external_browser_title or enable__permissions_camera.
			var d = new Dictionary<string,string>();

			// validator
			d.Add("validator__itemMissing", "Musíte vybrat alespoň jednu položku");
			// The two email texts are separate keys, one for a missing address and one for two
			// entries that differ.
			d.Add("validator__emailMissing", "Musíte zadat platnou emailovou adresu.");
			d.Add("validator__emailMismatch", "Dvě e-mailové adresy neodpovídají.");

			// The text wraps {0} in quotes as the address that was judged invalid. The quotes
			// appear only if the text is rendered as HTML, because they are written as &quot;
			// entities.
			d.Add("validator__emailInvalid__Email", "&quot;{0}&quot; nevypadá jako platná e-mailová adresa.");

			// search
			d.Add("search__title", "Kdy je svátek?");

			d.Add("search__problemFindingAddress", "Plán hledání problému");

			// {0} appears twice, and string.Format fills every occurrence of an index with the
			// same argument. A value X becomes X in both places, so one argument serves the whole
			// sentence.
			d.Add("search__noService__otherSite", "Vaše adresa je však zobrazena {0}. Chcete načíst svůj plán z webu {0}?");
			// Mirrors the otherSite entry, again with {0} used twice for a single argument.
			d.Add("search__noService__otherApp", "Vaše adresa je však zobrazena {0}. Chcete nainstalovat aplikaci {0}?");

			d.Add("search__found", "Našli jsme kalendář sbírky");
			// Holds two placeholders: {0} lands inside the href attribute and {1} becomes the
			// visible link text, all wrapped in italic markup. The backslash escapes keep the
			// attribute's quotes inside the C# literal.
			d.Add("search__example__HrefAddress", "<i>Příklad: <a href=\"{0}\">{1}</a></i>");
			d.Add("search__enterAddress", "Zadejte svou adresu do vyhledávacího pole.");
			d.Add("search__description", "Zjistěte si plán sběru. Vyhledejte svou adresu a začněte.");
			// Read literally, the text asks the user to report the problem, so a screen showing it
			// may also need to offer a way to send feedback.
			d.Add("search__confirmErrorNoPickups", "Litujeme, ale pro tuto adresu jsme nenašli žádné dny sběru. Pokud se domníváte, že je to nesprávné, dejte nám prosím vědět, abychom mohli tento problém vyřešit.");
			d.Add("search__confirm", "Potvrdit");
			d.Add("search__addressProblem", "Je nám líto, došlo k problému s nalezením adresy. Chcete tento problém nahlásit, abychom jej mohli co nejdříve opravit?");
			d.Add("search__addressPostalProblem", "Prostudujte prosím místo vaší adresy místo poštovního směrovacího čísla");

			// reminders
			d.Add("reminder__dayOf", "Den");
			// reminder__dayOf and reminder__day both map to "Den", so the two keys display the
			// same word.
			d.Add("reminder__dayBefore", "Den před");
			d.Add("reminder__day", "Den");

			// requestedpickups
			d.Add("rap__items", "Položky");
			// The trailing " ..." is part of the literal, so a progress message shows the dots as
			// written.
			d.Add("rap__gettingPickupItems", "Získání položek pro vyzvednutí ...");

			// notifications
			d.Add("notifications__weCanRemindYou", "Můžeme vám připomenout den nebo den předtím.");
			d.Add("notifications__tabName", "Oznámení");
			// Contains &quot; entities like the email validator text, so it relies on HTML
			// rendering for the quotes around the style name.
			d.Add("notifications__pushNotAllowed", "Push Notifications nebyly pro tuto aplikaci povoleny. Otevřete Centrum pro oznámení v aplikaci Nastavení a ujistěte se, že styl upozornění je nastaven na jiný než &quot;Žádný&quot;.");
			d.Add("notifications__enabled", "Povoleno");
			d.Add("notifications__enableOrDisable", "Povolte nebo zakažte připomenutí aplikací.");

			//menu
			d.Add("menu__settings", "Nastavení");
			d.Add("menu__requestPickup", "Požádejte o vyzvednutí");
			d.Add("menu__notifications", "Oznámení");
			d.Add("menu__mySchedule", "Můj rozvrh");
			// Stored in lower case, unlike the other menu labels, and displayed exactly as stored.
			d.Add("menu__home", "domů");
			d.Add("menu__findNewAddress", "Najděte novou adresu");
			d.Add("menu__actions", "Akce");

			//feedback
			d.Add("feedback__whatKindOfProblem", "Jaký problém byste chtěli hlásit?");
			d.Add("feedback__thankYouMessage", "Děkujeme vám za vaši reakci! Budeme se snažit co nejrychleji reagovat.");
			d.Add("feedback__send", "Poslat");
			d.Add("feedback__reporting", "Problém s hlášením ...");
			d.Add("feedback__reportAProblem", "Nahlásit problém");
			d.Add("feedback__pleaseEnterSomeComments", "Zadejte prosím nějaké komentáře.");
			d.Add("feedback__loadingOptions", "Možnosti načítání ...");
			d.Add("feedback__feedbackImageError", "Chyba při připojování obrázku");
			// Left as an untranslated sample address, so this entry is the same Latin text as the
			// key suggests rather than Czech.
			d.Add("feedback__exampleEmail", "You@domain.com");
			d.Add("feedback__email", "E-mailem");
			// Like the other keys ending in a double underscore, the text ends with a colon, so
			// the caller places its value after it.
			d.Add("feedback__comments__", "Komentáře:");

			//error
			d.Add("error__networkTitle", "Chyba sítě");
			d.Add("error__network", "Zdá se, že toto zařízení je odpojeno od sítě nebo nebyla k dispozici webová stránka. Připojte se k síti a zkuste to znovu.");
			d.Add("error__incorrectLocation", "Nesprávná poloha");


			//confirm
			d.Add("confirm__pleaseConfirm", "Potvrďte prosím svou adresu:");
			d.Add("confirm__errorNotIn__City", "Litujeme, ale nenašli jsme vaši adresu. Vyplňte prosím některé podrobnosti, abychom mohli tento problém vyřešit.");

			//calendar
			d.Add("calendar__upcomingHolidays", "Nadcházející svátky");
			d.Add("calendar__nextCollection", "Další kolekce");
			d.Add("calendar__itemsCollected__", "Získané položky:");
			d.Add("calendar__importantMessage", "Důležitá zpráva");

			//app
			d.Add("app__yes", "Ano");
			d.Add("app__thankYouForRequest", "Děkujeme za Váš požadavek.");
			d.Add("app__takePhoto", "Vyfotit");
			d.Add("app__snooze", "Podřimovat");
			d.Add("app__signUpForService", "Zaregistrujte se pro službu");
			d.Add("app__sendEmail", "Poslat e-mailem");
			d.Add("app__selectOption", "Vyberte prosím jednu z možností:");
			d.Add("app__selectItems__", "Vyberte položky:");
			d.Add("app__select", "Vybrat...");
			d.Add("app__search", "Vyhledávání");
			d.Add("app__schedule", "Plán");
			d.Add("app__retry", "Opakujte");
			d.Add("app__results", "Výsledky");
			d.Add("app__reportProblem", "Nahlásit problém");
			d.Add("app__remindYouInAnHour", "Znovu vám to připomeneme za hodinu.");
			d.Add("app__rateUs", "Ohodnoťte nás");
			d.Add("app__quit", "Přestat");
			// {0} takes the quantity. For example, 3 gives "Množství: 3".
			d.Add("app__quantity", "Množství: {0}");
			d.Add("app__problemLoadingPlace", "Problém nakládání.");
			d.Add("app__phone", "Telefon");
			d.Add("app__openInMaps", "Otevřete aplikaci Mapy");
			d.Add("app__openInGoogleMaps", "Otevřít v Mapách Google");
			d.Add("app__onlySupportedOnSearchPage", "Podporováno pouze na stránce vyhledávání");
			d.Add("app__nowSetUpReminders", "Nyní jste nastaveni, abyste dostali připomenutí.");
			// The dayOf and dayBefore texts differ only in naming the collection day or the day
			// before. Each takes one {0} value.
			d.Add("app__nowSetUpDayOf__Time", "Nyní jste nastaveni tak, aby přijímali připomenutí sbírky v den sběru na adrese {0}.");
			d.Add("app__nowSetUpDayBefore__Time", "Nyní jste nastaveni tak, aby přijímali připomenutí sbírky v den před sběrem na adrese {0}.");
			d.Add("app__notification", "Oznámení");
			d.Add("app__notFound", "Nenalezeno");
			d.Add("app__androidMapPermission", "Kvůli nedávné aktualizaci systému Android nyní zobrazení mapy pro toto místo vyžaduje povolení přístupu k telefonu vašeho zařízení. To najdete v Nastavení > Oprávnění > Telefon.");
            d.Add("app__noPermissionToAccessPhotos", "Tato aplikace nemá oprávnění k přístupu k vašim fotografiím. Chcete-li to vyřešit, otevřete aplikaci Nastavení, vyberte možnost Soukromí a poté položku Fotky. Ujistěte se, že přepnutí vedle názvu této aplikace je povoleno.");
            d.Add("app__noPermissionToAccessCamera", "Tato aplikace nemá oprávnění k přístupu k vašemu fotoaparátu. Chcete-li to opravit, otevřete aplikaci Nastavení, vyberte možnost Soukromí a poté položku Kamera. Ujistěte se, že přepnutí vedle názvu této aplikace je povoleno.");
            d.Add("app__no", "Ne");
			// The app's name is written into the literal, so it is not supplied through a
			// placeholder.
			d.Add("app__miniPrivacy", "LansaLio nikdy nesdílí vaše informace s třetí stranou.");
			d.Add("app__loveUsingThisApp", "Domníváte se, že tato aplikace je užitečná?");
			d.Add("app__locationNoPermission", "Neudělili jste této aplikaci oprávnění používat vaši polohu.");
			d.Add("app__locationDisabled", "Je nám líto, služby pro určování polohy nejsou povoleny.");
			d.Add("app__loading", "Načítání...");
			d.Add("app__likeToLeaveUsFeedback", "Chcete nám nechat zpětnou vazbu?");
			// The escaped double quotes are plain C# string escapes, unlike the &quot; entities
			// used elsewhere, so this text shows quotes without HTML rendering.
			d.Add("app__howToStop", "Chcete-li tyto připomenutí upravit nebo zastavit, vyberte prosím kartu \"Další\" (označená třemi tečkami) a poté zvolte možnost \"Oznámení\".");
			// app__NoGooglePlay further below holds exactly this text under a differently spelled
			// key.
			d.Add("app__googlePlayNotSupported", "Toto zařízení nepodporuje služby Google Play");
			d.Add("app__googlePlayDisabled", "Služba Google Play je momentálně zakázána. Chcete-li tuto aplikaci i nadále používat, povolte ji.");
            // Written fully in capitals in the literal, so any casing comes from the string
            // itself.
            d.Add("app__goToSettings", "JDI DO NASTAVENÍ");
			d.Add("app__genericNotificationsSuccess", "Nyní jste přihlášeni k přijetí důležitých oznámení o vaší službě.");
			d.Add("app__findingYourLocation", "Vyhledání polohy ...");
			d.Add("app__findOutWhereToRecycleItem", "Zjistěte, kam recyklovat položku");
			d.Add("app__feedback", "Zpětná vazba");
			d.Add("app__errorRegisteringPushNotifications", "Chyba při zaznamenávání upozornění push");
			d.Add("app__errorDeterminingLocation", "Chyba při určování polohy");
			// These three prompts each end in {0} after a colon, where the field name or value is
			// inserted.
			d.Add("app__enterValueFor", "Zadejte prosím hodnotu pro: {0}");
			d.Add("app__enterValidValue", "Zadejte platnou hodnotu pro: {0}");
			d.Add("app__enterValidEmailAddress", "Zadejte prosím platnou e-mailovou adresu: {0}");
			d.Add("app__enterInformation__", "Zadejte informace:");
			d.Add("app__displayMap", "Zobrazit mapu?");
			d.Add("app__receiveNotifications", "Přijímat oznámení");
			d.Add("app__androidPushNotificationPermission", "Vzhledem k nedávné aktualizaci systému Android nyní přijímání oznámení vyžaduje oprávnění. To lze povolit v Nastavení > Oprávnění > Oznámení.");
			d.Add("app__couldnTFindYourLocation", "Nelze najít vaše umístění");
			d.Add("app__comments", "Komentáře");
			d.Add("app__collectionReminders", "Připomenutí kolekce");
			d.Add("app__clearPhoto", "Jasná fotka");
			d.Add("app__chooseExisting", "Zvolte Existující");
			d.Add("app__badLink", "Tento odkaz se nepodařilo otevřít.");
			d.Add("app__back", "Zadní");
			d.Add("app__appSelect", "Vybrat");
			// Shares its text with app__googlePlayNotSupported. The keys differ in case, and with
			// the ordinal comparer they are two distinct entries.
			d.Add("app__NoGooglePlay", "Toto zařízení nepodporuje služby Google Play");
			d.Add("app__404", "Je nám líto, stránka nebyla nalezena.");

			//android
			d.Add("android__wirelessSettings", "Bezdrátová nastavení");
			d.Add("android__updateGooglePlay", "Pro použití této aplikace je vyžadována novější verze služby Google Play. Chcete službu Google Play nyní aktualizovat?");
			d.Add("android__refresh", "Obnovit");
			d.Add("android__problemLaunchingGmaps", "Při spuštění aplikace Mapy Google došlo k problému. Ujistěte se, že je nainstalován, a zkuste to znovu.");
			d.Add("android__openNavigationDrawer", "Otevřete navigační zásuvku");
			// Uses &quot; entities around the link label, so it also depends on HTML rendering.
			d.Add("android__deviceNotSupportedReport", "Toto zařízení není podporováno. Klikněte na odkaz &quot;Nahlásit tento problém&quot;, abyste nám o tom zaslali e-mail. Dík!");
			d.Add("android__deviceNotSupported", "Toto zařízení není podporováno.");
			d.Add("android__closeNavigationDrawer", "Zavřete navigační zásuvku");

			//alert
			d.Add("alert__noEmails", "Vaše zařízení nemůže posílat e-maily. Pošlete prosím e-mail {0} a nahláste tento problém. Dík!");
			// Together with fatalErrorBody and errorTitle, this forms the texts of a crash report
			// prompt. Only the message is phrased to the user.
			d.Add("alert__fatalErrorMsg", "Ach ne! Došlo k problému. Odešlete nám to prosím a my to opravíme co nejdříve!");
			d.Add("alert__fatalErrorBody", "Aplikace se setkala s fatální chybou. Opravte to! Dík.");
			d.Add("alert__errorTitle", "Chyba");

			// Both RCTextUtils texts are phrased as spoken guidance for link navigation by
			// gesture. {0} receives the selected link's text.
			d.Add("RCTextUtils__SelectedLinkDoubleTapToActivate", "Vybrali jste odkaz s textem: {0}. Dvojitým klepnutím aktivujete.");
			d.Add("RCTextUtils__ThisContentContainsLinks", "Tento obsah obsahuje odkazy. Přejetím prstu dolů začněte pracovat s těmito odkazy.");

            d.Add("menu__confirmation", "potvrzení");
            // Begins with {0}, so the caller's sentence comes first and the fixed request to
            // report the problem follows it.
            d.Add("confirm__errorEmptyZone__Description", "{0} Pokud se domníváte, že je to nesprávné, dejte nám prosím vědět, abychom mohli problém vyřešit.");
            d.Add("app__okay", "dobře");
            d.Add("feedback__iAccept", "přijímám");
            d.Add("app__requestingPickup", "Žádost o vyzvednutí ...");
            d.Add("feedback__confirmation", "potvrzení");
            // Several later entries, such as this one, start in lower case, and they display that
            // way.
            d.Add("app__cancel", "zrušení");
            d.Add("reminder__time", "Čas");
            d.Add("app__success", "Úspěch");
			d.Add("notifications__noSettingsAvailable", "Žádné nastavení není k dispozici");
			d.Add("permissions__title", "Povolit oprávnění");
			d.Add("enable__permissions_camera", "V nastaveních Androidu prosím povolte povolení úložiště / kamery.");
			d.Add("enable__permissions_location", "Povolte v nastavení systému Android povolení polohy.");
            // {0} is the new address. The remainder tells the user that notifications follow that
            // address.
            d.Add("address__changed", "Vaše oznámení (pokud jsou zapnutá) byla aktualizována, aby odpovídala vaší nové adrese: {0}. Oznámení můžete nakonfigurovat v Nastavení nebo vyhledat jinou adresu a aktualizovat oznámení na tuto adresu.");
            // The literal ends with a space, which becomes part of the displayed label.
            d.Add("app__selectFromGallery", "vyberte z galerie ");
            d.Add("cognito__welcome", "Vítejte");
            d.Add("placeholder__pageHeader", "Zadejte svoji adresu");
            d.Add("app__or", "Nebo");
            d.Add("app_external_browser_title", "Aplikace se otevře v externím prohlížeči, chcete pokračovat?");
            d.Add("app_required_field_label", "Tato pole jsou povinná");

            d.Add("app_enablePhonePermission", "Chcete-li zobrazit mapu, povolte oprávnění telefonu a poté obnovte aplikaci");
            d.Add("app_photo_limit_reached_title", "Byl dosažen limit fotografií");
            // {0} is the maximum number of photos. For example, 5 gives "maximálně 5 fotografií".
            d.Add("app_photo_limit_reached_message", "Můžete připojit maximálně {0} fotografií. Před přidáním další fotografie prosím smažte.");
            d.Add("app_photo_required_title", "Obrázek je povinný");
            // {0} is the minimum number of photos required. It is counted the same way as the
            // limit in the previous message.
            d.Add("app_photo_required_message", "Vyberte prosím alespoň {0} fotografií k nahrání");
            d.Add("app__photos", "Fotky");

			d.Add("custom_photos_access_denied_error_title", "Žádný přístup k fotografiím");
			d.Add("custom_photos_access_denied_error_message", "Této aplikaci jste neudělili přístup k vašim fotkám. Povolte přístup v nastavení iOS");
			d.Add("app__photos_select_title", "Vyberte fotografie");
			d.Add("app__photos_limited_access_message", "Máte omezený přístup do knihovny fotografií. Chcete nadále používat aktuální výběr, vybrat více fotografií nebo přejít do nastavení a povolit přístup ke všem fotografiím?");
			d.Add("app__photos_continue", "Pokračovat");
			d.Add("app__photos_select_more", "Vyberte více fotografií");
			d.Add("ios_device_no_camera", "Není k dispozici žádná kamera zařízení");
            // {0} is the count of remaining characters. For example, 12 gives "Zbývá vám 12
            // znaků".
            d.Add("multiline_max_length", "Zbývá vám {0} znaků");

            d.Add("alert__invalidDate", "Vámi vybrané datum není k dispozici");

            // Runs only after every Add has succeeded, so the inherited member never sees a
            // partially filled table.
            loc_strings = d;
        }
    }
}

/*
 * Supplies the German-language variant of a `Locale` by overriding its language identifiers and
 * filling the inherited `loc_strings` table with German text. Each entry maps a fixed,
 * case-sensitive key, usually in the form group, double underscore, name, to the text shown for
 * that key. Other code reads the identifiers to select or describe the language and looks up the
 * text by key. All entries are built once, in the constructor, so an instance holds its full table
 * as soon as it exists.
 */
#region

using Android.Content;

#endregion

namespace LansaLio.Shared
{
    /// <summary>
    /// Derives from `Locale` and adds no fields of its own; everything it supplies goes through the
    /// two property overrides and the `loc_strings` member it assigns. Being `internal`, it can
    /// only be created or referenced by name from inside this assembly, so code elsewhere reaches
    /// it only through the `Locale` base type. A new language variant would follow the same shape:
    /// override both identifiers and assign a complete table with the same keys in its constructor.
    /// </summary>
    internal class Localization_de : Locale
    {
        /// <summary>
        /// Returns the bare language subtag "de", with no region part, so it names German as a
        /// whole rather than any one country's form of it. Any code that compares this tag, for
        /// example against a device or request language, will only see "de" and never a regional
        /// form such as one with a country suffix. The value is a constant and does not change
        /// between calls.
        /// </summary>
        public override string BCP47 => "de";

        /// <summary>
        /// Builds the matching Android/Java locale from the same "de" language code, which keeps it
        /// aligned with `BCP47` above; if one of them were changed alone, the two would describe
        /// different languages. Because this is an expression-bodied property, every read
        /// constructs a new `Java.Util.Locale` object rather than returning a stored one, so
        /// callers that read it repeatedly get separate but equal instances.
        /// </summary>
        public override Java.Util.Locale JavaLocale => new Java.Util.Locale("de");

        /// <summary>
        /// The base constructor runs before this body, so whatever `loc_strings` held after it is
        /// replaced here by the German table. No text is loaded lazily or from resources. The full
        /// set of strings is in memory from the end of construction until the instance is dropped,
        /// and each new instance builds its own copy of the table.
        /// </summary>
        public Localization_de()
        {
            // The collection initializer calls `Add` once per entry, so a repeated key makes `Add`
            // throw an `ArgumentException` and the constructor fails; every key must therefore be
            // unique. The default string comparer is ordinal and case-sensitive, so
            // "app__NoGooglePlay" and "app__noGooglePlay" would be different keys, and a lookup
            // must match the spelling exactly. Several values carry composite-format items in .NET
            // brace syntax: "app__quantity" has `{0}`, "search__example__HrefAddress" has `{0}`
            // and `{1}`, and "search__noService__otherSite" uses `{0}` twice, so one argument
            // fills both places. Passing "Menge: {0}" with 3 to `string.Format` gives "Menge: 3".
            // Each key ending in a double underscore, such as "feedback__comments__", maps to text
            // ending in a colon. Some values keep HTML entities like `&quot;` or markup such as
            // `<i>` and `<a href>` exactly as written; the table does not decode them.
            loc_strings = new System.Collections.Generic.Dictionary<string, string>
            {
                {
                    "validator__itemMissing",
                    "Sie müssen mindestens einen Eintrag auswählen"
                },
                {
                    "validator__emailMissing",
                    "Sie müssen eine gültige Email-Adresse angeben."
                },
                {
                    "validator__emailMismatch",
                    "Die beiden E-Mail-Adressen stimmen nicht überein."
                },
                {
                    "validator__emailInvalid__Email",
                    "&quot;{0}&quot; sieht nicht wie eine gültige E-Mail-Adresse aus."
                },
                {
                    "search__title",
                    "Wann ist der Sammeltag?"
                },
                {
                    "search__problemFindingAddress",
                    "Zeitplan für Problemfindung"
                },
                {
                    "search__noService__otherSite",
                    "Ihre Adresse wird jedoch von der {0} bedient. Möchten Sie Ihren Zeitplan von der {0} Website abrufen?"
                },
                {
                    "search__noService__otherApp",
                    "Ihre Adresse wird jedoch von der {0} bedient. Möchten Sie die App für den {0} installieren?"
                },
                {
                    "search__found",
                    "Wir fanden Ihren Sammlungskalender"
                },
                {
                    "search__example__HrefAddress",
                    "<i>Beispiel: <a href=\"{0}\">{1}</a></i>"
                },
                {
                    "search__enterAddress",
                    "Bitte geben Sie Ihre Adresse in das Suchfeld ein."
                },
                {
                    "search__description",
                    "Finden Sie Ihren Sammlungsplan heraus. Suchen Sie nach Ihrer Adresse zu beginnen."
                },
                {
                    "search__confirmErrorNoPickups",
                    "Leider konnten wir keine Abholtage für diese Adresse finden. Wenn Sie glauben, dass dies nicht korrekt ist, teilen Sie uns dies bitte mit, damit wir Ihnen helfen können, das Problem zu lösen."
                },
                {
                    "search__confirm",
                    "Bestätigen"
                },
                {
                    "search__addressProblem",
                    "Sorry, wir hatten ein Problem, diese Adresse zu finden. Möchten Sie dieses Problem melden, damit wir es so schnell wie möglich beheben können?"
                },
                {
                    "search__addressPostalProblem",
                    "Bitte suchen Sie nach Ihrer Adresse statt nach der Postleitzahl"
                },
                {
                    "reminder__time",
                    "Zeit"
                },
                {
                    "reminder__dayOf",
                    "Der Tag des"
                },
                {
                    "reminder__dayBefore",
                    "Der Tag davor"
                },
                {
                    "reminder__day",
                    "Tag"
                },
                {
                    "rap__items",
                    "Artikel"
                },
                {
                    "rap__gettingPickupItems",
                    "Abholpositionen bekommen ..."
                },
                {
                    "notifications__weCanRemindYou",
                    "Wir können Sie an den Tag oder den Tag vorher erinnern."
                },
                {
                    "notifications__tabName",
                    "Benachrichtigungen"
                },
                {
                    "notifications__pushNotAllowed",
                    "Push-Benachrichtigungen waren für diese App nicht erlaubt. Bitte öffnen Sie das Benachrichtigungscenter in der App &quot;Einstellungen&quot; und vergewissern Sie sich, dass der Alert-Style etwas anderes als &quot;Keine&quot; gesetzt hat."
                },
                {
                    "notifications__noSettingsAvailable",
                    "Keine Einstellungen vorhanden"
                },
                {
                    "notifications__enabled",
                    "Aktiviert"
                },
                {
                    "notifications__enableOrDisable",
                    "Aktivieren oder Deaktivieren von App-Erinnerungen."
                },
                {
                    "menu__settings",
                    "Einstellungen"
                },
                {
                    "menu__requestPickup",
                    "Abholung anfordern"
                },
                {
                    "menu__notifications",
                    "Benachrichtigungen"
                },
                {
                    "menu__mySchedule",
                    "Mein Terminplan"
                },
                {
                    "menu__home",
                    "Zuhause"
                },
                {
                    "menu__findNewAddress",
                    "Neue Adresse finden"
                },
                {
                    "menu__confirmation",
                    "Bestätigung"
                },
                {
                    "menu__actions",
                    "Aktionen"
                },
                {
                    "feedback__whatKindOfProblem",
                    "Welche Art von Problem möchten Sie berichten?"
                },
                {
                    "feedback__thankYouMessage",
                    "Danke für Ihre Rückmeldung! Wir werden versuchen, so schnell wie möglich zu antworten."
                },
                {
                    "feedback__send",
                    "Senden"
                },
                {
                    "feedback__reporting",
                    "Problem melden ..."
                },
                {
                    "feedback__reportAProblem",
                    "Ein Problem melden"
                },
                {
                    "feedback__pleaseEnterSomeComments",
                    "Bitte geben Sie Kommentare ein."
                },
                {
                    "feedback__loadingOptions",
                    "Optionen werden geladen ..."
                },
                {
                    "feedback__iAccept",
                    "Ich nehme an"
                },
                {
                    "feedback__feedbackImageError",
                    "Fehler beim Anhängen von Bildern"
                },
                {
                    "feedback__exampleEmail",
                    "You@domain.com"
                },
                {
                    "feedback__email",
                    "Email"
                },
                {
                    "feedback__confirmation",
                    "Bestätigung"
                },
                {
                    "feedback__comments__",
                    "Bemerkungen:"
                },
                {
                    "error__networkTitle",
                    "Netzwerkfehler"
                },
                {
                    "error__network",
                    "Dieses Gerät scheint entweder vom Netzwerk getrennt zu sein oder eine Website war nicht verfügbar. Bitte verbinden Sie sich mit einem Netzwerk und versuchen Sie es erneut."
                },
                {
                    "error__incorrectLocation",
                    "Falscher Standort"
                },
                {
                    "confirm__pleaseConfirm",
                    "Bitte bestätigen Sie Ihre Adresse:"
                },
                {
                    "confirm__errorNotIn__City",
                    "Leider konnten wir Ihre Adresse nicht finden. Bitte füllen Sie einige Details aus, damit wir dieses Problem beheben können."
                },
                {
                    "calendar__upcomingHolidays",
                    "Kommende Feiertage"
                },
                {
                    "calendar__nextCollection",
                    "Nächste Kollektion"
                },
                {
                    "calendar__itemsCollected__",
                    "Erhaltene Gegenstände:"
                },
                {
                    "calendar__importantMessage",
                    "Wichtige Mitteilung"
                },
                {
                    "app__yes",
                    "Ja"
                },
                {
                    "app__thankYouForRequest",
                    "Vielen Dank für die Anfrage."
                },
                {
                    "app__takePhoto",
                    "Foto machen"
                },
                {
                    "app__success",
                    "Erfolg"
                },
                {
                    "app__snooze",
                    "Snooze"
                },
                {
                    "app__signUpForService",
                    "Melden Sie sich für den Service an"
                },
                {
                    "app__sendEmail",
                    "E-Mail senden"
                },
                {
                    "app__selectOption",
                    "Bitte wähle eine Option:"
                },
                {
                    "app__selectItems__",
                    "Gegenstände auswählen:"
                },
                {
                    "app__select",
                    "Wählen..."
                },
                {
                    "app__search",
                    "Suche"
                },
                {
                    "app__schedule",
                    "Zeitplan"
                },
                {
                    "app__retry",
                    "Wiederholen"
                },
                {
                    "app__results",
                    "Ergebnisse"
                },
                {
                    "app__requestingPickup",
                    "Anforderung ..."
                },
                {
                    "app__reportProblem",
                    "Ein Problem melden"
                },
                {
                    "app__remindYouInAnHour",
                    "Wir erinnern euch noch einmal in einer Stunde."
                },
                {
                    "app__rateUs",
                    "Bewerten Sie uns"
                },
                {
                    "app__quit",
                    "Verlassen"
                },
                {
                    "app__quantity",
                    "Menge: {0}"
                },
                {
                    "app__problemLoadingPlace",
                    "Problem Laden Platz."
                },
                {
                    "app__phone",
                    "Telefon"
                },
                {
                    "app__openInMaps",
                    "In Karten öffnen"
                },
                {
                    "app__openInGoogleMaps",
                    "In Google Maps öffnen"
                },
                {
                    "app__onlySupportedOnSearchPage",
                    "Nur auf der Suchseite unterstützt"
                },
                {
                    "app__nowSetUpReminders",
                    "Sie sind jetzt eingerichtet, um Erinnerungen zu erhalten."
                },
                {
                    "app__nowSetUpDayOf__Time",
                    "Sie sind jetzt eingerichtet, um Sammelmeldungen am Tag der Erhebung bei {0} zu erhalten."
                },
                {
                    "app__nowSetUpDayBefore__Time",
                    "Sie sind nun eingerichtet, um Sammelmeldungen am Tag vor der Abholung unter {0} zu erhalten."
                },
                {
                    "app__notification",
                    "Benachrichtigung"
                },
                {
                    "app__notFound",
                    "Nicht gefunden"
                },
                {
                    "app__noPermissionToAccessPhotos",
                    "Diese App hat keine Berechtigung, auf Ihre Fotos zuzugreifen. Um dies zu beheben, öffnen Sie die Einstellungen App, wählen Sie &quot;Datenschutz&quot; und dann &quot;Fotos&quot;. Vergewissern Sie sich, dass der Umschaltknopf neben dem Namen dieser App aktiviert ist."
                },
                {
                    "app__noPermissionToAccessCamera",
                    "Diese App hat keine Berechtigung, auf Ihre Kamera zuzugreifen. Um dies zu beheben, öffnen Sie die Einstellungen App, wählen Sie &quot;Datenschutz&quot; und dann &quot;Kamera&quot;. Vergewissern Sie sich, dass der Umschaltknopf neben dem Namen dieser App aktiviert ist."
                },
                {
                    "app__no",
                    "Nein"
                },
                {
                    "app__miniPrivacy",
                    "LansaLio wird Ihre Daten niemals an Dritte weitergeben."
                },
                {
                    "app__loveUsingThisApp",
                    "Findest du diese App nützlich?"
                },
                {
                    "app__locationNoPermission",
                    "Sie haben diese App nicht berechtigt, Ihren Standort zu verwenden."
                },
                {
                    "app__locationDisabled",
                    "Entschuldigung, Standortdienste sind nicht aktiviert."
                },
                {
                    "app__loading",
                    "Laden..."
                },
                {
                    "app__likeToLeaveUsFeedback",
                    "Möchten Sie uns Feedback geben?"
                },
                {
                    "app__howToStop",
                    "Wenn Sie diese Erinnerungen ändern oder stoppen möchten, wählen Sie bitte die Registerkarte \"Mehr\" (durch drei Punkte gekennzeichnet), und wählen Sie dann \"Benachrichtigungen\"."
                },
                {
                    "app__googlePlayNotSupported",
                    "Dieses Gerät unterstützt Google Play Services nicht"
                },
                {
                    "app__googlePlayDisabled",
                    "Google Play Services ist derzeit deaktiviert. Bitte aktivieren Sie es, um diese App weiterhin nutzen zu können."
                },
                {
                    "app__goToSettings",
                    "GEHE ZU DEN EINSTELLUNGEN"
                },
                {
                    "app__genericNotificationsSuccess",
                    "Sie sind jetzt angemeldet, um wichtige Benachrichtigungen über Ihren Service zu erhalten."
                },
                {
                    "app__findingYourLocation",
                    "Finden Sie Ihren Standort ..."
                },
                {
                    "app__findOutWhereToRecycleItem",
                    "Finden Sie heraus, wo ein Gegenstand zu recyceln ist"
                },
                {
                    "app__feedback",
                    "Feedback"
                },
                {
                    "app__errorRegisteringPushNotifications",
                    "Fehler beim Registrieren von Push-Benachrichtigungen"
                },
                {
                    "app__errorDeterminingLocation",
                    "Fehler beim Bestimmen der Lage"
                },
                {
                    "app__enterValueFor",
                    "Bitte geben Sie einen Wert für: {0}"
                },
                {
                    "app__enterValidValue",
                    "Bitte geben Sie einen gültigen Wert für: {0}"
                },
                {
                    "app__enterValidEmailAddress",
                    "Bitte geben Sie eine gültige E-Mail-Adresse ein: {0}"
                },
                {
                    "app__enterInformation__",
                    "Geben Sie Informationen ein:"
                },
                {
                    "app__displayMap",
                    "Karte anzeigen?"
                },
                {
                    "app__receiveNotifications",
                    "Benachrichtigungen erhalten"
                },
                {
                    "app__androidPushNotificationPermission",
                    "Aufgrund eines aktuellen Android-Updates ist für den Empfang von Benachrichtigungen nun eine Genehmigung erforderlich. Dies kann unter Einstellungen > Berechtigungen > Benachrichtigungen aktiviert werden."
                },
                {
                    "app__couldnTFindYourLocation",
                    "Konnte deinen Standort nicht finden"
                },
                {
                    "app__comments",
                    "Bemerkungen"
                },
                {
                    "app__collectionReminders",
                    "Sammlung Erinnerungen"
                },
                {
                    "app__clearPhoto",
                    "Klare foto"
                },
                {
                    "app__chooseExisting",
                    "Wähle vorhandene"
                },
                {
                    "app__cancel",
                    "Stornieren"
                },
                {
                    "app__badLink",
                    "Dieser Link kann nicht geöffnet werden."
                },
                {
                    "app__back",
                    "Zurück"
                },
                {
                    "app__appSelect",
                    "Wählen"
                },
                {
                    "app__androidMapPermission",
                    "Aufgrund eines kürzlich erfolgten Android-Updates erfordert die Anzeige einer Karte für diesen Standort jetzt den Zugriff auf das Telefon Ihres Geräts. Diese finden Sie unter Einstellungen > Berechtigungen > Telefon."
                },
                {
                    "app__NoGooglePlay",
                    "Dieses Gerät unterstützt Google Play Services nicht"
                },
                {
                    "app__404",
                    "Diese Seite konnte nicht gefunden werden."
                },
                {
                    "android__wirelessSettings",
                    "Drahtlose Einstellungen"
                },
                {
                    "android__updateGooglePlay",
                    "Eine neuere Version von Google Play Services ist erforderlich, um diese App zu verwenden. Möchten Sie Google Play Services jetzt aktualisieren?"
                },
                {
                    "android__refresh",
                    "Erneuern"
                },
                {
                    "android__problemLaunchingGmaps",
                    "Es gab ein Problem beim Starten von Google Maps. Bitte stellen Sie sicher, dass es installiert ist und versuchen Sie es erneut."
                },
                {
                    "android__deviceNotSupportedReport",
                    "Dieses Gerät wird nicht unterstützt. Bitte klicken Sie auf &quot;Problem melden&quot;, um uns eine E-Mail zu schicken. Vielen Dank!"
                },
                {
                    "android__deviceNotSupported",
                    "Dieses Gerät wird nicht unterstützt."
                },
                {
                    "android__closeNavigationDrawer",
                    "Schließen Sie die Schublade"
                },
                {
                    "alert__noEmails",
                    "Ihr Gerät kann keine E-Mails senden. Bitte mailen Sie {0}, um dieses Problem zu melden. Vielen Dank!"
                },
                {
                    "alert__fatalErrorMsg",
                    "Ach nein! Wir haben ein Problem festgestellt. Bitte melden Sie es uns und wir werden es so schnell wie möglich beheben!"
                },
                {
                    "alert__fatalErrorBody",
                    "Die App hat einen schwerwiegenden Fehler festgestellt. Bitte repariere es! Vielen Dank."
                },
                {
                    "alert__errorTitle",
                    "Fehler"
                },
                {
                    "RCTextUtils__ThisContentContainsLinks",
                    "Dieser Inhalt enthält Links. Wischen Sie nach unten, um mit diesen Links zu interagieren."
                },
                {
                    "RCTextUtils__SelectedLinkDoubleTapToActivate",
                    "Sie haben einen Link mit Text ausgewählt: {0}. Doppeltippen, um zu aktivieren."
                },
                {
                    "confirm__errorEmptyZone__Description",
                    "{0} Wenn Sie der Meinung sind, dass dies nicht korrekt ist, teilen Sie uns dies bitte mit, damit wir das Problem lösen können."
                },
                {
                    "android__openNavigationDrawer",
                    "Öffnen Sie die Schublade"
                },
                {
                    "app__okay",
                    "okay"
                },
                {
                    "permissions__title",
                    "Berechtigungen aktivieren"
                },
                {
                    "enable__permissions_camera",
                    "Bitte aktivieren Sie die Speicher- / Kameraberechtigung in Ihren Android-Einstellungen."
                },
                {
                    "enable__permissions_location",
                    "Bitte aktivieren Sie die Standortberechtigung in Ihren Android-Einstellungen."
                },
                {
                    "address__changed",
                    "Ihre Benachrichtigungen (falls aktiviert) wurden aktualisiert, um Ihre neue Adresse wiederzugeben: {0}. Sie können Ihre Benachrichtigungen in den Einstellungen konfigurieren oder nach einer anderen Adresse suchen, um Benachrichtigungen auf diese Adresse zu aktualisieren."
                },
                {
                    "app__selectFromGallery",
                    "Wählen Sie aus der Galerie"
                },
                {
                    "cognito__welcome",
                    "Herzlich willkommen"
                },
                {
                    "placeholder__pageHeader",
                    "Geben Sie Ihre Adresse ein"
                },
                {
                    "app__or",
                    "Oder"
                },
                {
                    "app_external_browser_title",
                    "Die App wird in einem externen Browser geöffnet. Möchten Sie fortfahren?"
                },
                {
                    "app_required_field_label",
                    "Diese Felder sind erforderlich"
                },
                {
                    "app_enablePhonePermission",
                    "Aktivieren Sie die Telefonberechtigung und aktualisieren Sie die App, um die Karte anzuzeigen"
                },
                {
                    "app_photo_limit_reached_title",
                    "Fotolimit erreicht"
                },
                {
                    "app_photo_limit_reached_message",
                    "Sie können nur bis zu {0} Fotos anhängen. Bitte löschen Sie ein Foto, bevor Sie ein weiteres hinzufügen."
                },
                {
                    "app_photo_required_title",
                    "Bild erforderlich"
                },
                {
                    "app_photo_required_message",
                    "Bitte wählen Sie mindestens {0} Foto zum Hochladen aus"
                },
                {
                    "app__photos",
                    "Fotos"
                },
                {
                    "custom_photos_access_denied_error_title",
                    "Kein Zugriff auf Fotos"
                },
                {
                    "custom_photos_access_denied_error_message",
                    "Sie haben dieser App keinen Zugriff auf Ihre Fotos gewährt. Bitte aktivieren Sie den Zugriff in den iOS-Einstellungen"
                },
                {
                    "app__photos_select_title",
                    "Fotos auswählen"
                },
                {
                    "app__photos_limited_access_message",
                    "Sie haben eingeschränkten Zugriff auf die Fotobibliothek. Möchten Sie die aktuelle Auswahl weiterhin verwenden, weitere Fotos auswählen oder zu den Einstellungen gehen, um den Zugriff auf alle Fotos zuzulassen?"
                },
                {
                    "app__photos_continue",
                    "Fortsetzen"
                },
                {
                    "app__photos_select_more",
                    "Wählen Sie weitere Fotos aus"
                },
                {
                    "ios_device_no_camera",
                    "Keine Gerätekamera verfügbar"
                },
                {
                    "multiline_max_length",
                    "Sie haben noch {0} Zeichen übrig"
                },
                {
                    "alert__invalidDate",
                    "Das ausgewählte Datum ist nicht verfügbar"
                }
            };
        }
    }
}

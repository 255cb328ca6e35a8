/*
 * Supplies the French message set by deriving from Locale, naming the language through a bare "fr"
 * tag and a matching Java locale, and filling the inherited loc_strings dictionary in the
 * constructor. Code elsewhere reads an entry by its message name and, for values holding {0} or
 * {1}, passes the result through composite formatting with the matching number of arguments. The
 * language properties and the table are independent of each other, so nothing ties the order in
 * which they are read. The table is complete once construction returns, since it is filled in one
 * assignment.
 */
using System.Collections.Generic;

namespace LansaLio.Shared
{
    /// <summary>
    /// French text table, keyed by the same message names as the Spanish table. Adding or renaming
    /// a key means changing every language table together with the code that looks it up.
    /// Placeholder counts must match across languages: app__quantity takes one value in both
    /// tables, so a call such as string.Format(text, 3) yields "Quantité : 3" here and "Cantidad:
    /// 3" in Spanish.
    /// </summary>
    class Localization_fr : Locale
    {
        /// <summary>
        /// Language-only tag, with no region subtag, paired with the Java locale below. The two
        /// properties must name the same language so that formatting by the platform and lookup in
        /// this table stay consistent with each other.
        /// </summary>
        public override string BCP47 => "fr";
        /// <summary>
        /// Returns a fresh Java.Util.Locale object on every read. Compare the result by value,
        /// since two reads never give the same object.
        /// </summary>
        public override Java.Util.Locale JavaLocale => new Java.Util.Locale("fr");

        /// <summary>
        /// Filling the dictionary through its initializer calls Add for each pair, so one repeated
        /// key makes the constructor throw ArgumentException; nothing is built and no entry is
        /// looked up. This table lists its keys in a different order from the Spanish one. Order
        /// carries no meaning, so entries can be moved freely without changing behaviour.
        /// </summary>
        public Localization_fr()
        {
            loc_strings = new Dictionary<string, string>
            {
                // LocStringsUtility - validator

                { "validator__itemMissing", "Vous devez sélectionner au moins un élément" },
                { "validator__emailMissing", "Vous devez saisir une adresse électronique valide." },
                { "validator__emailMismatch", "Les deux adresses électroniques ne correspondent pas." },
                // LocStringsUtility - search__resultsPage

                { "search__title", "Quel est le jour de collecte ?" },
                { "search__problemFindingAddress", "Calendrier de recherche de problèmes" },
                { "search__noService__otherSite", "Cependant, votre adresse est servie par le {0}. Voulez-vous récupérer votre horaire du site {0} ?" },
                { "search__noService__otherApp", "Cependant, votre adresse est servie par le {0}. Voulez-vous installer l'application pour le {0} ?" },
                { "search__found", "Nous avons trouvé votre calendrier de collecte" },
                { "search__example__HrefAddress", "<i>Exemple : <a href=\"{0}\">{1}</a></i>" },
                { "search__enterAddress", "Veuillez saisir votre adresse dans la boîte de recherche." },
                { "search__description", "Consultez votre calendrier de collecte. Inscrivez votre adresse pour commencer." },
                { "search__confirmErrorNoPickups", "Désolé, nous n'avons trouvé aucun jour de collecte pour cette adresse. Si vous pensez que c'est incorrect, veuillez nous en informer pour que nous puissions vous aider à trouver une solution." },
                { "search__confirm", "Confirmer" },
                { "search__addressProblem", "Désolé, nous avons eu un problème trouver cette adresse. Voulez-vous signaler ce problème afin que nous puissions le corriger dès que possible ?" },
                { "search__addressPostalProblem", "Veuillez faire une recherche par votre adresse au lieu du code postal" },
                { "search__addressPostalNoFoundTitle", "Code postal introuvable" },
                { "search__addressPostalNoFoundMessage", "Désolé, nous n'avons pas trouvé le code postal que vous avez entré sur notre système. Si vous habitez à Exampleville, veuillez nous en informer afin que nous puissions résoudre le problème." },
                { "reminder__time", "Heure" },
                // LocStringsUtility - feedback

                { "feedback__email", "Courriel" },
                { "feedback__confirmation", "Confirmation" },
                { "feedback__comments__", "Commentaires :" },
                // LocStringsUtility - error

                { "error__networkTitle", "Erreur de Réseau" },
                { "error__network", "Ce dispositif est soit déconnecté du réseau ou un site web était indisponible. Connecter à un réseau et réessayer." },
                { "error__incorrectLocation", "Mauvais emplacement" },
                // LocStringsUtility - confirm

                { "confirm__pleaseConfirm", "Veuillez confirmer votre adresse :" },
                { "confirm__errorNotIn__City", "Désolé, nous n'avons pas trouvé votre adresse. Veuillez remplir certains détails afin que nous puissions résoudre ce problème." },
                // LocStringsUtility - calendar

                { "calendar__upcomingHolidays", "Vacances à Venir" },
                { "calendar__nextCollection", "Prochaine collecte" },
                { "calendar__itemsCollected__", "Articles recueillis :" },
                { "calendar__importantMessage", "Message Important" },
                // LocStringsUtility - app

                { "app__yes", "Oui" },
                { "app__thankYouForRequest", "Merci pour votre demande." },
                { "app__takePhoto", "Prendre photo" },
                { "app__success", "Réussite" },
                { "app__snooze", "Alarme" },
                { "app__signUpForService", "S'inscrire au service" },
                { "app__sendEmail", "Envoyer e-mail" },
                { "app__selectOption", "Veuillez sélectionner une option :" },
                { "app__selectItems__", "Sélectionnez les éléments :" },
                { "app__select", "Sélectionnez..." },
                { "app__search", "Rechercher" },
                { "app__schedule", "Horaire" },
                { "app__retry", "Essayer à nouveau" },
                { "app__results", "Résultats" },
                { "app__requestingPickup", "Demander un ramassage ..." },
                { "app__reportProblem", "Besoin d'aide ?" },
                { "app__remindYouInAnHour", "Nous vous donnerons un nouveau rappel dans une heure." },
                { "app__rateUs", "Laissez-nous une évaluation" },
                { "app__quit", "Quitter" },
                { "app__quantity", "Quantité : {0}" },
                { "app__problemLoadingPlace", "Problème à charger un lieu" },
                { "app__phone", "Téléphone" },
                { "app__openInMaps", "Ouvrir dans les Plans" },
                { "app__openInGoogleMaps", "Ouvrir dans Google Maps" },
                { "app__onlySupportedOnSearchPage", "Seulement supportée à partir de la page de recherche" },
                { "app__okay", "OK" },
                { "app__nowSetUpReminders", "Vous êtes maintenant prêt à recevoir des rappels." },
                { "app__nowSetUpDayOf__Time", "Vous êtes maintenant prêt à recevoir des rappels de collecte sur le jour de la collecte à {0}." },
                { "app__nowSetUpDayBefore__Time", "Vous êtes maintenant prêt à recevoir des rappels de collecte le jour avant la collecte à {0}." },
                { "app__notification", "Notification" },
                { "app__notFound", "Pas trouvé" },
                { "app__noPermissionToAccessPhotos", "Cette application n’a pas l’autorisation d’accéder à vos photos. Pour corriger cela, ouvrez les réglages, sélectionnez «\u2009Confidentialité\u2009» puis «\u2009Photos\u2009». Assurez-vous que le sélecteur à côté du nom de cette application est activé." },
                { "app__noPermissionToAccessCamera", "Cette application n’a pas l’autorisation d’accéder à votre appareil photo. Pour corriger cela, ouvrez les réglages, sélectionnez «\u2009Confidentialité\u2009» puis «\u2009Appareil photo\u2009». Assurez-vous que le sélecteur à côté du nom de cette application est activé." },
                { "app__no", "Non" },
                { "app__miniPrivacy", "LansaLio ne partagera jamais vos informations avec un tiers." },
                { "app__loveUsingThisApp", "Cette application est-elle utile\u00A0?" },
                { "app__locationNoPermission", "Vous n'avez pas donné l'autorisation à cette application d'utiliser votre emplacement." },
                { "app__locationDisabled", "Désolé, les services de localisation ne sont pas activés." },
                { "app__loading", "Chargement en cours ..." },
                { "app__likeToLeaveUsFeedback", "Souhaitez-vous nous faire part de vos commentaires ?" },
                { "app__howToStop", "Si vous souhaitez modifier ou arrêter ces rappels, veuillez sélectionner l'onglet\u00A0«\u00A0Plus\u00A0»\u00A0(indiqué par trois points), puis choisissez\u00A0«\u00A0Notifications\u00A0»." },
                { "app__googlePlayNotSupported", "Cet appareil ne prend pas en charge les services Google Play." },
                { "app__googlePlayDisabled", "Les services Google Play sont actuellement désactivés. Veuillez les activer pour continuer d'utiliser l'appli." },
                { "app__goToSettings", "ALLER AUX PARAMÈTRES" },
                { "app__genericNotificationsSuccess", "Vous êtes à présent inscrit pour recevoir des avis importants concernant votre service." },
                { "app__findingYourLocation", "En train de rechercher votre position ..." },
                { "app__findOutWhereToRecycleItem", "Découvrez où vous pouvez recycler un article" },
                { "app__feedback", "Commentaires" },
                { "app__errorRegisteringPushNotifications", "Erreur enregistrer le notification push" },
                { "app__errorDeterminingLocation", "Erreur de détermination d'emplacement" },
                { "app__enterValueFor", "Veuillez entrer une valeur valide pour : {0}" },
                { "app__enterValidValue", "Veuillez entrer une valeur valide pour : {0}" },
                { "app__enterValidEmailAddress", "Veuillez entrer une adresse courriel valide : {0}" },
                { "app__enterInformation__", "Renseignements :" },
                { "app__displayMap", "Afficher la carte\u00A0?" },
                { "app__receiveNotifications", "Recevoir des notifications" },
                { "app__androidPushNotificationPermission", "En raison d'une récente mise à jour d'Android, la réception de notifications nécessite désormais une autorisation. Cela peut être activé dans Paramètres > Autorisations > Notifications." },
                { "app__couldnTFindYourLocation", "Nous n'avons pu trouver votre emplacement" },
                { "app__comments", "Commentaires" },
                { "app__collectionReminders", "Rappels de Collecte" },
                { "app__clearPhoto", "Effacer la photo" },
                { "app__chooseExisting", "Choisir existant" },
                { "app__cancel", "Annuler" },
                { "app__badLink", "Impossible d'ouvrir ce lien." },
                { "app__back", "Précédent" },
                { "app__done", "Terminé" },
                { "app__appSelect", "Sélectionner " },
                { "app__androidMapPermission", "En raison d'une récente mise à jour Android, l'affichage d'une carte pour cet emplacement nécessite désormais d'autoriser l'accès au téléphone de votre appareil. Cela peut être trouvé dans Paramètres> Autorisations> Téléphone." },
                { "app__NoGooglePlay", "Cet appareil ne prend pas en charge les services Google Play." },
                { "app__404", "Désolé, la page que vous avez demandée est introuvable." },
                // LocStringsUtility - android

                { "android__wirelessSettings", "Paramètres sans fil" },
                { "android__updateGooglePlay", "Une nouvelle version des services Google Play est nécessaire pour utiliser cette appli. Voulez-vous mettre à jour les services Google Play maintenant ?" },
                { "android__refresh", "Rafraîchir" },
                { "android__problemLaunchingGmaps", "Une erreur s'est produite pendant le lancement de Google Maps. Veuillez vous assurer qu'il est installé et réessayez." },
                { "android__openNavigationDrawer", "Ouvrir le tiroir de navigation" },
                { "android__deviceNotSupportedReport", "Cet appareil n'est pas pris en charge. Veuillez cliquer sur « Signaler ce problème » pour nous faire part de ce problème par e-mail. Merci !" },
                { "android__deviceNotSupported", "Cet appareil n'est pas pris en charge." },
                { "android__closeNavigationDrawer", "Fermer le tiroir de navigation" },
                // LocStringsUtility - alert

                { "alert__noEmails", "Votre appareil ne peut pas envoyer des courriel. S'il vous plaît écrivez {0} pour signaler ce problème. Merci !" },
                { "alert__fatalErrorMsg", "Désolé ! Nous avons rencontré un problème. S'il vous plaît signaler le et nous le remédier dès que possible !" },
                { "alert__fatalErrorBody", "L'application a rencontré une erreur fatale. S'il vous plaît corriger ! Merci." },
                { "alert__errorTitle", "Erreur" },
                // LocStringsUtility - RCTextUtils

                { "RCTextUtils__ThisContentContainsLinks", "Ce contenu contient des liens. Balayez vers le bas pour commencer à interagir avec ces liens." },
                { "RCTextUtils__SelectedLinkDoubleTapToActivate", "Vous avez sélectionné un lien avec le texte: {0}. Appuyez deux fois pour activer." },
                { "validator__emailInvalid__Email", "« {0} » ne semble pas être une adresse électronique valide." },
                { "confirm__errorEmptyZone__Description", "{0} Si vous pensez que c'est incorrect, veuillez nous en informer pour que nous puissions vous aider à trouver une solution." },
                { "feedback__exampleEmail", "vous@domain.com" },
                { "reminder__dayOf", "le jour de la collecte" },
                { "reminder__dayBefore", "le jour avant la collecte" },
                { "reminder__day", "Jour" },
                { "rap__items", "Articles" },
                { "rap__gettingPickupItems", "Chargement des articles de collecte en cours..." },
                { "notifications__weCanRemindYou", "Nous pouvons vous aviser soit la veille ou le jour même de la collecte." },
                { "notifications__tabName", "Notifications" },
                { "notifications__pushNotAllowed", "On n'autorisait pas d'alertes instantanées pour cette application." },
                { "notifications__noSettingsAvailable", "Paramètres non disponible" },
                { "notifications__enabled", "Activation" },
                { "notifications__enableOrDisable", "Activer ou désactiver les rappels de l'appli" },
                { "menu__settings", "Paramètres" },
                { "menu__requestPickup", "Demander une collection des articles en vrac" },
                { "menu__notifications", "Notifications" },
                { "menu__mySchedule", "Mon calendrier" },
                { "menu__home", "Accueil" },
                { "menu__findNewAddress", "Trouver une nouvelle adresse" },
                { "menu__confirmation", "Confirmation" },
                { "menu__actions", "Actions" },
                { "feedback__whatKindOfProblem", "Quel genre de problème souhaitez-vous signalent ?" },
                { "feedback__thankYouMessage", "Merci de votre retour ! Nous essaierons de vous répondre le plus vite possible." },
                { "feedback__send", "Envoyer" },
                { "feedback__reporting", "Besoin d'aide ?" },
                { "feedback__reportAProblem", "Besoin d'aide ?" },
                { "feedback__pleaseEnterSomeComments", "Vos commentaires." },
                { "feedback__loadingOptions", "Chargement des options" },
                { "feedback__iAccept", "J'accepte" },
                { "feedback__feedbackImageError", "Erreur pour joindre l'image" },


                { "permissions__title", "Activer les autorisations" },
                { "enable__permissions_camera", "Veuillez activer l'autorisation de stockage / caméra dans vos paramètres Android"},
                { "enable__permissions_location", "Veuillez activer l'autorisation de localisation dans vos paramètres Android"},
                { "address__changed", "Vos notifications (si activées) ont été mises à jour pour refléter votre nouvelle adresse: {0}. Vous pouvez configurer vos notifications dans Paramètres ou rechercher une autre adresse pour mettre à jour les notifications vers cette adresse."},
                { "app__selectFromGallery", "Sélectionner dans la galerie " },
                { "cognito__welcome", "Bienvenu" },
                { "placeholder__pageHeader", "Tapez votre adresse" },
                { "app__or", "Ou alors" },
                { "app_external_browser_title", "L'application sera ouverte dans un navigateur externe. Voulez-vous continuer?" },
                { "app_required_field_label", "Ces champs sont obligatoires" },
                { "app_enablePhonePermission", "Activez l'autorisation du téléphone, puis actualisez l'application pour afficher la carte" },
                { "app_photo_limit_reached_title", "Limite de photos atteinte" },
                { "app_photo_limit_reached_message", "Vous ne pouvez joindre que {0}\u00A0photos au maximum. Veuillez supprimer une photo avant d'en ajouter une autre." },
                { "app_photo_required_title", "Image requise" },
                { "app_photo_required_message", "Veuillez sélectionner au moins {0}\u00A0photo à télécharger" },
                { "app__photos", "Photos" },
                { "custom_photos_access_denied_error_title", "Pas d'accès aux photos" },
                { "custom_photos_access_denied_error_message", "Vous n'avez pas autorisé cette application à accéder à vos photos. Veuillez activer l'accès dans les paramètres iOS" },
                { "app__photos_select_title", "Sélectionnez des photos" },
                { "app__photos_limited_access_message", "Vous avez un accès limité à la bibliothèque de photos. Voulez-vous continuer à utiliser la sélection actuelle, sélectionner plus de photos ou accéder aux paramètres pour autoriser l'accès à toutes les photos ?" },
                { "app__photos_continue", "Continuer" },
                { "app__photos_select_more", "Sélectionnez plus de photos" },

                { "ios_device_no_camera", "Pa gen kamera aparèy disponib" },
                { "multiline_max_length", "Il vous reste {0}\u00A0caractères" },
                { "alert__invalidDate", "La date que vous avez sélectionnée n'est pas disponible" },

                // END
            };
        }
    }
}

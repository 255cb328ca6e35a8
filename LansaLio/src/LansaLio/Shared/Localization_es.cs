/*
 * Supplies the Spanish text table for the app's localization layer as a Locale subclass that
 * identifies itself with the language tag "es" and fills the inherited loc_strings dictionary when
 * it is constructed. The constructor does all the work at once, so the full table exists as soon
 * as an instance does, and the class keeps no other state of its own. Most keys share a prefix
 * before a double underscore (validator, search, reminder, notifications, menu, feedback, app,
 * android, alert and others), while some later keys use single underscores instead. Several values
 * carry numbered placeholders such as {0} and {1}, and one value embeds HTML markup.
 */
using System.Collections.Generic;

namespace LansaLio.Shared
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. Its only
    /// contributions are the two property overrides that name the language and the dictionary
    /// assigned in the constructor. Any lookup, fallback or formatting of these strings happens in
    /// Locale or its callers, not here.
    /// </summary>
    class Localization_es : Locale
    {
        /// <summary>
        /// Expression-bodied, so every read returns the same constant string. The tag names only
        /// the language, with no region or script subtag. The same "es" code is passed to the Java
        /// locale below, and the two values should be changed together so both properties describe
        /// one language.
        /// </summary>
        public override string BCP47 => "es";
        /// <summary>
        /// Because this is an expression-bodied property, each read builds a new Java.Util.Locale
        /// instance rather than returning a cached one. Two reads therefore give distinct objects.
        /// Java's Locale.equals compares by value, so they test equal that way, but a reference
        /// comparison between them is false.
        /// </summary>
        public override Java.Util.Locale JavaLocale => new Java.Util.Locale("es");

        /// <summary>
        /// Runs after the base Locale constructor, as C# always calls the base constructor first.
        /// Any value the base class placed in loc_strings is therefore replaced by the dictionary
        /// built here. Each new instance builds its own fresh dictionary with every entry, so
        /// constructing several instances repeats the full allocation.
        /// </summary>
        public Localization_es()
        {
            // The collection initializer calls Add once per entry, in source order. A repeated key
            // throws ArgumentException during construction instead of overwriting the earlier
            // value, so adding a key that already exists breaks creation of the whole locale. The
            // default string comparer is ordinal and case-sensitive, so "app__NoGooglePlay" and a
            // key differing only in letter case would be two separate entries. Values are stored
            // verbatim: escaped \" sequences become literal quotes, and trailing spaces (as in
            // feedback__pleaseEnterSomeComments) stay part of the text. Placeholders follow .NET
            // composite format, so if a value is passed through string.Format, any literal brace
            // must be written doubled as {{ or }. In search__example__HrefAddress, {0} lands
            // inside the href attribute and {1} becomes the link text, so the two arguments must
            // be supplied in that order. Values such as app__quantity or alert__noEmails need at
            // least one argument for {0} when they are formatted.
            loc_strings = new Dictionary<string, string>
            {
                // LocStringsUtility - validator

                { "validator__itemMissing", "Debe seleccionar al menos un artículo" },
                { "validator__emailMissing", "Debe ingresar una dirección de correo electrónico válida." },
                { "validator__emailMismatch", "Las dos direcciones de correo electrónico no coinciden." },
                { "validator__emailInvalid__Email", "\"{0}\" no parece una dirección válida de correo electrónico." },
                // LocStringsUtility - search__resultsPage

                { "search__problemFindingAddress", "Problemas para encontrar programación" },
                { "search__noService__otherSite", "Sin embargo, su dirección recibe servicio de {0}. ¿Le gustaría recuperar su horario desde el sitio web de {0}?" },
                { "search__noService__otherApp", "Sin embargo, su dirección recibe servicio de {0}. ¿Le gustaría instalar la aplicación para {0}?" },
                { "search__found", "Encontramos su calendario de recolección" },
                { "search__example__HrefAddress", "<i> Ejemplo: <a href=\"{0}\"> {1} </a> </i>" },
                { "search__enterAddress", "Por favor, ingrese su dirección en el cuadro de búsqueda." },
                { "search__description", "Encuentre su programa de recolección. Busque su dirección para empezar." },
                { "search__confirmErrorNoPickups", "Lo sentimos, no pudimos encontrar días de recolección para esa dirección. Si cree que esto es incorrecto, por favor háganoslo saber para ayudarle a resolver el problema." },
                { "search__confirm", "Confirmar" },
                { "search__title", "¿Cuándo es el día de la recolección?" },
                { "search__addressProblem", "Lo sentimos, tuvimos un problema para encontrar esa dirección. ¿Desearía reportar este problema de modo que podamos corregirlo lo más pronto posible?" },
                { "search__addressPostalProblem", "Por favor, busque por su dirección en lugar de código postal" },
                { "search__addressPostalNoFoundTitle", "Código postal no encontrado" },
                { "search__addressPostalNoFoundMessage", "Lo sentimos, no pudimos encontrar el código postal que ingresó en nuestro sistema. Si vive en Exampleville, infórmenos para que podamos resolver el problema." },
                { "reminder__time", "Tiempo" },
                { "reminder__dayOf", "Día de la recolección" },
                { "reminder__dayBefore", "El día previo a la recolección" },
                { "reminder__day", "Día" },

                { "rap__items", "Artículos" },
                { "rap__gettingPickupItems", "Obteniendo artículos de recolección..." },
                { "notifications__weCanRemindYou", "Podemos enviarle un recordatorio ya sea un día antes o el mismo día de la recolección." },
                { "notifications__tabName", "Notificaciones" },
                { "notifications__pushNotAllowed", "No se permitieron las notificaciones push para esta aplicación." },
                { "notifications__noSettingsAvailable", "Configuración no disponible" },
                { "notifications__enabled", "Permitido" },
                { "notifications__enableOrDisable", "Habilitar o deshabilitar los recordatorios de la aplicación." },
                { "menu__settings", "Configuración" },
                { "menu__requestPickup", "Solicite una recolección" },
                { "menu__notifications", "Notificaciones" },
                { "menu__mySchedule", "Mi horario" },
                { "menu__home", "Inicio" },
                { "menu__findNewAddress", "Encontrar nueva dirección" },
                { "menu__confirmation", "Confirmación" },
                { "menu__actions", "Acciones" },

                { "feedback__whatKindOfProblem", "¿Qué clase de problema desea reportar?" },
                { "feedback__thankYouMessage", "¡Gracias por sus comentarios! Trataremos de darle una respuesta lo más pronto posible." },
                { "feedback__send", "Enviar" }, 
                { "feedback__reporting", "Reportando el problema..." },
                { "feedback__reportAProblem", "Reporte un problema" },
                { "feedback__pleaseEnterSomeComments", "Por favor introduzca algunos comentarios. " },
                { "feedback__loadingOptions", "Cargando opciones..." },
                { "feedback__iAccept", "Acepto" },
                { "feedback__feedbackImageError", "Error adjuntar la imagen" },
                { "feedback__email", "E-mail" },
                { "feedback__confirmation", "Confirmación" },
                { "feedback__comments__", "Comentarios:" },

                { "error__networkTitle", "Error de red" },
                { "error__network", "Este dispositivo parece estar desconectado de la red o un sitio web no estaba disponible. Por favor, conéctese a una red e inténtelo nuevamente." },
                { "error__incorrectLocation", "Ubicación incorrecta" },

                { "confirm__pleaseConfirm", "Por favor, confirme su dirección:" },
                { "confirm__errorNotIn__City", "Lo sentimos, no pudimos encontrar tu dirección. Complete algunos detalles para que podamos resolver este problema. " },
                { "confirm__errorEmptyZone__Description", "{0} Si cree que esto es incorrecto, por favor háganoslo saber para ayudarle a resolver el problema. " },

                { "calendar__upcomingHolidays", "Próximos días festivos" },
                { "calendar__nextCollection", "Siguiente recolección" },
                { "calendar__itemsCollected__", "Artículos que serán recolectados:" },
                { "calendar__importantMessage", "Mensaje importante" },

                { "app__yes", "Sí" },
                { "app__thankYouForRequest", "Gracias por su solicitud." },
                { "app__takePhoto", "Tomar foto" },
                { "app__snooze", "Retardar" },
                { "app__signUpForService", "Registrarse para el servicio" },
                { "app__sendEmail", "Enviar correo electrónico" },
                { "app__selectOption", "Por favor selecciona una opción:" },
                { "app__selectItems__", "Seleccionar artículos:" },
                { "app__select", "Seleccionar..." },
                { "app__search", "Buscar" },
                { "app__schedule", "Horario" },
                { "app__retry", "Vuelva a intentarlo" },
                { "app__results", "Resultados" },
                { "app__requestingPickup", "Solicitando recolección..." },
                { "app__reportProblem", "Reportar un problema" },
                { "app__remindYouInAnHour", "Se le recordará nuevamente en una hora." },
                { "app__rateUs", "Evalúanos" },
                { "app__quit", "Salir" },
                { "app__quantity", "Cantidad: {0}" },
                { "app__problemLoadingPlace", "Problema al cargar el lugar." },
                { "app__phone", "Teléfono" },
                { "app__openInMaps", "Abrir en Maps" },
                { "app__openInGoogleMaps", "Abrir en Google Maps" },
                { "app__displayMap", "¿Mostrar mapa?" }, 
                { "app__onlySupportedOnSearchPage", "Solo soportado en la página de búsqueda" },
                { "app__okay", "Aprobar" },
                { "app__nowSetUpReminders", "Ya estás preparado para recibir recordatorios." },
                { "app__nowSetUpDayOf__Time", "Ahora está listo para recibir recordatorios de recolección el mismo día de la recolección en {0}." },
                { "app__nowSetUpDayBefore__Time", "Ahora está listo para recibir recordatorios de recolección el día previo a la recolección en {0}." },
                { "app__notification", "Notificación" },
                { "app__notFound", "No se encontró" },
                { "app__noPermissionToAccessPhotos", "Esta aplicación no tiene permiso para acceder a sus fotos. Para solucionar este problema, abra la aplicación de Ajustes, seleccione \"Privacidad\" y luego \"Fotos\". Asegúrese de que está activado el interruptor que aparece junto al nombre de esta aplicación." },
                { "app__noPermissionToAccessCamera", "Esta aplicación no tiene permiso para acceder a su cámara. Para solucionar este problema, abra la aplicación de Ajustes, seleccione \"Privacidad\" y luego \"Cámara\". Asegúrese de que está activado el interruptor que aparece junto al nombre de esta aplicación." },
                { "app__no", "No" },
                { "app__miniPrivacy", "LansaLio jamás compartirá su información con terceros." },
                { "app__receiveNotifications", "Recibir notificaciones" },
                { "app__androidPushNotificationPermission", "Debido a una actualización reciente de Android, recibir notificaciones ahora requiere permiso. Esto se puede habilitar en Configuración > Permisos > Notificaciones." },
                { "app__loveUsingThisApp", "¿Considera útil esta aplicación?" },
                { "app__locationNoPermission", "No has dado permiso a esta aplicación para usar tu ubicación." },
                { "app__locationDisabled", "Lo sentimos, los servicios de ubicación no están habilitados." },
                { "app__loading", "Cargando..." },
                { "app__likeToLeaveUsFeedback", "¿Nos dejarías tus comentarios?" },
                { "app__howToStop", "Si quieres modificar o detener estos recordatorios, selecciona por favor la pestaña \"Más\" (denominada con tres puntos), y luego elige \"Notificaciones\"." },
                { "app__googlePlayNotSupported", "Este equipo no tiene el Servicio de Google Play." },
                { "app__googlePlayDisabled", "Google Play Services está ahora deshabilitado. Por favor, habilítelo para poder continuar utilizando esta aplicación." },
                { "app__goToSettings", "IR A LA CONFIGURACIÓN" },
                { "app__genericNotificationsSuccess", "Ahora está inscrito para recibir notificaciones importantes sobre su servicio." },
                { "app__findingYourLocation", "Buscando tu ubicación..." },
                { "app__findOutWhereToRecycleItem", "Encuentre dónde reciclar un artículo" },
                { "app__feedback", "Comentarios" },
                { "app__errorRegisteringPushNotifications", "Error al registrar las notificaciones push" },
                { "app__errorDeterminingLocation", "Error al determinar la ubicación" },
                { "app__enterValueFor", "Por favor, ingrese un valor para: {0}" },
                { "app__enterValidValue", "Por favor, ingrese un valor válido para: {0}" },
                { "app__enterValidEmailAddress", "Por favor, ingrese un correo electrónico válido: {0}" },
                { "app__enterInformation__", "Ingresar información:" },
                { "app__couldnTFindYourLocation", "No se pudo encontrar su ubicación" },
                { "app__comments", "Comentarios" },
                { "app__collectionReminders", "Recordatorios de recolección" },
                { "app__clearPhoto", "Aclarar foto" },
                { "app__chooseExisting", "Escoger existente" },
                { "app__cancel", "Cancelar" },
                { "app__badLink", "No se puede abrir este enlace." },
                { "app__back", "Atrás" },
                { "app__done", "Hecho" },
                { "app__appSelect", "Seleccionar" },
                { "app__androidMapPermission", "Debido a una actualización reciente de Android, mostrar un mapa para esta ubicación ahora requiere permitir el acceso al teléfono de su dispositivo. Esto se puede encontrar en Configuración> Permisos> Teléfono." },
                { "app__NoGooglePlay", "Este equipo no tiene el Servicio de Google Play." },
                { "app__404", "Lo sentimos, no pudo localizarse esa página." },

                { "android__wirelessSettings", "Configuración inalámbrica" },
                { "android__updateGooglePlay", "Se requiere una versión más reciente de Google Play Services para utilizar esta aplicación. ¿Le gustaría actualizar Google Play Services ahora?" },
                { "android__refresh", "Actualizar" },
                { "android__problemLaunchingGmaps", "Hubo un problema al cargar Google Maps. Por favor, asegúrese de que está instalado e inténtelo nuevamente." },
                { "android__openNavigationDrawer", "Abrir cajón de navegación" },
                { "android__deviceNotSupportedReport", "Este dispositivo no está soportado. Por favor haga clic en \"Reportar este problema\" para enviar un correo al respecto. ¡Gracias! " },
                { "android__deviceNotSupported", "Este dispositivo no está soportado." },
                { "android__closeNavigationDrawer", "Cerrar cajón de navegación" },

                { "alert__noEmails", "Su dispositivo no puede enviar correos electrónicos. Por favor escriba un correo electrónico a {0} para reportar este problema. ¡Gracias!" },
                { "alert__fatalErrorBody", "La aplicación encontró un error fatal. ¡Por favor, corríjalo! Gracias." },
                { "alert__errorTitle", "Error" },
                { "alert__fatalErrorMsg", "¡Oh, no! Encontramos un problema.  ¡Por favor, repórtelo y lo corregiremos tan pronto como sea posible!" },
                
                { "RCTextUtils__ThisContentContainsLinks", "Este contenido contiene enlaces. Desliza hacia abajo para comenzar a interactuar con esos enlaces." },
                { "RCTextUtils__SelectedLinkDoubleTapToActivate", "Has seleccionado un enlace con texto: {0}. Toca dos veces para activar." },
                { "feedback__exampleEmail", "tu@dominio.com" },
                { "app__success", "Éxito" },

                { "permissions__title", "Habilitar permisos" },
                { "enable__permissions_camera", "Habilite el permiso de almacenamiento / cámara en su configuración de Android."},
                { "enable__permissions_location", "Habilite el permiso de ubicación en su configuración de Android."},
                { "address__changed", "Sus notificaciones (si están activadas) se han actualizado para reflejar su nueva dirección: {0}. Puede configurar sus notificaciones en Configuración o buscar otra dirección para actualizar las notificaciones a esa dirección."},
                { "app__selectFromGallery", "Seleccionar de la galería" },
                { "cognito__welcome", "Bienvenidos" },
                { "placeholder__pageHeader", "Escriba su direccion" },
                { "app__or", "O" },
                { "app_external_browser_title", "La aplicación se abrirá en un navegador externo. ¿Desea continuar?" },
                { "app_required_field_label", "Estos campos son obligatorios" },
                { "app_enablePhonePermission", "Habilite el permiso del teléfono y luego actualice la aplicación para ver el mapa" },
                { "app_photo_limit_reached_title", "Límite de fotos alcanzado" },
                { "app_photo_limit_reached_message", "Solo puede adjuntar hasta {0} fotos. Elimina una foto antes de agregar otra." },
                { "app_photo_required_title", "Imagen requerida" },
                { "app_photo_required_message", "Seleccione al menos {0} foto para cargar" },
                { "app__photos", "Fotos" },
                { "custom_photos_access_denied_error_title", "Sin acceso a fotos" },
                { "custom_photos_access_denied_error_message", "No le has otorgado a esta aplicación acceso a tus fotos. Habilite el acceso en la configuración de iOS" },
                { "app__photos_select_title", "Seleccionar fotos" },
                { "app__photos_limited_access_message", "Tienes acceso limitado a la biblioteca de fotos. ¿Desea continuar usando la selección actual, seleccionar más fotos o ir a la configuración para permitir el acceso a todas las fotos?" },
                { "app__photos_continue", "Continuar" },
                { "app__photos_select_more", "Seleccionar más fotos" },

                { "ios_device_no_camera", "Aucun appareil photo disponible" },
                { "multiline_max_length", "Te quedan {0} caracteres" },
                { "alert__invalidDate", "La fecha que seleccionó no está disponible" },

                // END
            };
        }
    }
}

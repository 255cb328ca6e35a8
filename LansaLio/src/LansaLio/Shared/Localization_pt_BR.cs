/*
 * Holds the Brazilian Portuguese text the app shows, as a table from string keys to translated
 * values in the same key style as the Japanese class. It reports its language both as the tag
 * "pt-BR" and as a Java locale built from a language and a country. The constructor is the only
 * place in the class that assigns the inherited loc_strings table, so the text is ready once
 * construction returns, and every instance builds its own copy. The two locale properties do not
 * touch the table and can be read at any time.
 */
using Java.Util;
using System.Collections.Generic;

namespace LansaLio.Shared
{
    /// <summary>
    /// Like the Japanese class, this derives from the program's own Locale base rather than
    /// Java.Util.Locale, since it overrides a BCP47 member that the Java type lacks. The
    /// unqualified base name therefore means that program type, and the property type below has to
    /// be spelled out as Java.Util.Locale. With no access modifier the class is internal, so it can
    /// only be created from code in this assembly.
    /// </summary>
    class Localization_pt_BR : Locale
    {
        /// <summary>
        /// A language-plus-region tag, with "pt" for Portuguese and "BR" for Brazil joined by a
        /// hyphen as BCP 47 requires. The Java object returned below renders the same pair with an
        /// underscore, as pt_BR, when converted by Java's Locale.toString, so the two forms are not
        /// interchangeable as strings. Code that matches locales by text must use the form that
        /// belongs to the API it talks to.
        /// </summary>
        public override string BCP47 => "pt-BR";
        /// <summary>
        /// As with the Japanese class, each read of this property creates a fresh Java locale
        /// object. The language and region of the tag above are passed as separate arguments.
        /// </summary>
        public override Java.Util.Locale JavaLocale => new Java.Util.Locale("pt", "BR");

        /// <summary>
        /// Each construction assigns a fresh dictionary to loc_strings, replacing any earlier value
        /// of that member. Nothing else in this class changes the table afterward, so all of its
        /// entries are fixed once the constructor returns.
        /// </summary>
        public Localization_pt_BR()
        {
            loc_strings = new Dictionary<string, string>
            {
				{ "validator__itemMissing", "Você deve selecionar pelo menos um item" },
				{ "validator__emailMissing", "Você deve inserir um endereço de email válido." },
				{ "validator__emailMismatch", "Os dois endereços de email não correspondem." },
				{ "validator__emailInvalid__Email", "\"{0}\" não parece ser um endereço de e-mail válido." },
				{ "search__title", "Quando é dia de coleção?" },
				{ "search__problemFindingAddress", "Endereço para encontrar problemas" },
				{ "search__noService__otherSite", "No entanto, seu endereço é atendido pelo {0}. Gostaria de recuperar sua programação no site {0}?" },
				{ "search__noService__otherApp", "No entanto, seu endereço é atendido pelo {0}. Gostaria de instalar o aplicativo para o {0}?" },
				{ "search__found", "Encontramos o calendário da sua coleção" },
				{ "search__example__HrefAddress", "<i>Exemplo: <a href=\"{0}\">{1}</a></i>" },
				{ "search__enterAddress", "Por favor, digite seu endereço na caixa de pesquisa." },
				{ "search__description", "Descubra o seu cronograma de coleta. Procure seu endereço para começar." },
				{ "search__confirmErrorNoPickups", "Não foi possível encontrar nenhum dia de coleta para esse endereço. Se você acredita que isso é incorreto, informe-nos e nós corrigiremos isso imediatamente." },
				{ "search__confirm", "confirme" },
				{ "search__addressProblem", "Desculpe, tivemos um problema em encontrar esse endereço. Gostaria de denunciar este problema para que possamos corrigi-lo o mais rápido possível?" },
				{ "search__addressPostalProblem", "Por favor, procure pelo seu endereço em vez do código postal" },
				{ "reminder__time", "Tempo" },
				{ "reminder__dayOf", "O dia de" },
				{ "reminder__dayBefore", "O dia anterior" },
				{ "reminder__day", "Dia" },
				{ "rap__items", "Unid" },
				{ "rap__gettingPickupItems", "Obtendo itens de retirada ..." },
				{ "notifications__weCanRemindYou", "Podemos lembrá-lo no dia ou no dia anterior." },
				{ "notifications__tabName", "Notificações" },
				{ "notifications__pushNotAllowed", "Notificações por push não foram permitidas para este aplicativo. Por favor, abra o Centro de Notificação no aplicativo Configurações e certifique-se de que o Estilo do Alerta esteja configurado com algo diferente de \"Nenhum\"." },
				{ "notifications__noSettingsAvailable", "Nenhuma configuração disponível" },
				{ "notifications__enabled", "ativado" },
				{ "notifications__enableOrDisable", "Ativar ou desativar lembretes de aplicativos." },
				{ "menu__settings", "Configurações" },
				{ "menu__requestPickup", "Solicite uma coleta" },
				{ "menu__notifications", "Notificações" },
				{ "menu__mySchedule", "Meu horário" },
				{ "menu__home", "Casa" },
				{ "menu__findNewAddress", "Encontrar novo endereço" },
				{ "menu__confirmation", "Confirmação" },
				{ "menu__actions", "Ações" },
				{ "feedback__whatKindOfProblem", "Que tipo de problema você gostaria de denunciar?" },
				{ "feedback__thankYouMessage", "Obrigado pelo seu feedback! Vamos tentar responder o mais rápido possível." },
				{ "feedback__send", "Enviar" },
				{ "feedback__reporting", "Relatando problema ..." },
				{ "feedback__reportAProblem", "Reportar um problema" },
				{ "feedback__pleaseEnterSomeComments", "Por favor, insira alguns comentários." },
				{ "feedback__loadingOptions", "Carregando opções ..." },
				{ "feedback__iAccept", "eu aceito" },
				{ "feedback__feedbackImageError", "Erro ao anexar imagem" },
				{ "feedback__email", "O email" },
				{ "feedback__confirmation", "Confirmação" },
				{ "feedback__comments__", "Comentários:" },
				{ "error__networkTitle", "Erro de rede" },
				{ "error__network", "Este dispositivo parece estar desconectado da rede ou um site não estava disponível. Por favor, conecte-se a uma rede e tente novamente." },
				{ "error__incorrectLocation", "Localização incorreta" },
				{ "confirm__pleaseConfirm", "Por favor, confirme o seu endereço:" },
				{ "confirm__errorNotIn__City", "Desculpe, não foi possível encontrar seu endereço. Preencha alguns detalhes para que possamos resolver esse problema." },
				{ "calendar__upcomingHolidays", "Próximos feriados" },
				{ "calendar__nextCollection", "Próxima coleção" },
				{ "calendar__itemsCollected__", "Itens sendo coletados:" },
				{ "calendar__importantMessage", "Mensagem importante" },
				{ "app__thankYouForRequest", "Obrigado pelo seu pedido!" },
				{ "app__takePhoto", "Tirar fotos" },
				{ "app__success", "Sucesso" },
				{ "app__snooze", "Soneca" },
				{ "app__signUpForService", "Inscreva-se para o serviço" },
				{ "app__sendEmail", "Enviar email" },
				{ "app__selectOption", "Por favor selecione uma opção:" },
				{ "app__selectItems__", "Selecionar itens:" },
				{ "app__select", "Selecione ..." },
				{ "app__search", "Pesquisa" },
				{ "app__schedule", "Cronograma" },
				{ "app__retry", "Tente novamente" },
				{ "app__results", "Resultados" },
				{ "app__requestingPickup", "Solicitando coleta ..." },
				{ "app__reportProblem", "Reportar um problema" },
				{ "app__remindYouInAnHour", "Nós vamos lembrá-lo novamente em uma hora." },
				{ "app__rateUs", "Nos avalie" },
				{ "app__quit", "Sair" },
				{ "app__quantity", "Quantidade: {0}" },
				{ "app__problemLoadingPlace", "Problema no local de carregamento." },
				{ "app__openInMaps", "Abrir no Maps" },
				{ "app__openInGoogleMaps", "Abra no Google Maps" },
				{ "app__onlySupportedOnSearchPage", "Apenas suportado na página de pesquisa" },
				{ "app__okay", "OK" },
				{ "app__nowSetUpReminders", "Agora você está configurado para receber lembretes." },
				{ "app__nowSetUpDayOf__Time", "Agora você está configurado para receber lembretes de coleta no dia da coleta em {0}." },
				{ "app__nowSetUpDayBefore__Time", "Agora você está configurado para receber lembretes de coleta no dia anterior à coleta em {0}." },
				{ "app__notification", "Notificação" },
				{ "app__notFound", "Não encontrado" },
				{ "app__noPermissionToAccessPhotos", "Este aplicativo não tem permissão para acessar suas fotos. Para corrigir isso, abra o aplicativo Configurações, selecione \"Privacidade\" e, em seguida, \"Fotos\". Verifique se a alternância ao lado do nome deste aplicativo está ativada." },
				{ "app__noPermissionToAccessCamera", "Este aplicativo não tem permissão para acessar sua câmera. Para corrigir isso, abra o aplicativo Configurações, selecione \"Privacidade\" e, em seguida, \"Câmera\". Verifique se a alternância ao lado do nome deste aplicativo está ativada." },
				{ "app__no", "Não" },
				{ "app__miniPrivacy", "LansaLio nunca compartilhará suas informações com terceiros." },
				{ "app__loveUsingThisApp", "Você acha este aplicativo útil?" },
				{ "app__locationNoPermission", "Você não concedeu permissão a este aplicativo para usar sua localização." },
				{ "app__locationDisabled", "Desculpe, os serviços de localização não estão ativados." },
				{ "app__loading", "Carregando..." },
				{ "app__likeToLeaveUsFeedback", "Você gostaria de nos deixar um feedback?" },
				{ "app__howToStop", "Se você quiser modificar ou interromper esses lembretes, selecione a guia \"Mais\" (identificada por três pontos) e escolha \"Notificações\"." },
				{ "app__googlePlayNotSupported", "Este dispositivo não suporta o Google Play Services" },
				{ "app__googlePlayDisabled", "O Google Play Services está atualmente desativado. Por favor, habilitá-lo, a fim de continuar usando este aplicativo." },
				{ "app__goToSettings", "VÁ PARA AS CONFIGURAÇÕES" },
				{ "app__genericNotificationsSuccess", "Agora você está inscrito para receber notificações importantes sobre seu serviço." },
				{ "app__findingYourLocation", "Encontrando sua localização ..." },
				{ "app__findOutWhereToRecycleItem", "Descubra onde reciclar um item" },
				{ "app__feedback", "Comentários" },
				{ "app__errorRegisteringPushNotifications", "Erro ao registrar notificações por push" },
				{ "app__errorDeterminingLocation", "Erro ao determinar o local" },
				{ "app__enterValueFor", "Por favor insira um valor para: {0}" },
				{ "app__enterValidValue", "Por favor insira um valor válido para: {0}" },
				{ "app__enterValidEmailAddress", "Por favor, insira um endereço de e-mail válido: {0}" },
				{ "app__enterInformation__", "Digite as informações:" },
				{ "app__displayMap", "Exibir mapa?" },
				{ "app__receiveNotifications", "Receber notificações" },
				{ "app__androidPushNotificationPermission", "Devido a uma atualização recente do Android, o recebimento de notificações agora requer permissão. Isso pode ser ativado em Configurações > Permissões > Notificações." },
				{ "app__couldnTFindYourLocation", "Não foi possível encontrar sua localização" },
				{ "app__comments", "Comentários" },
				{ "app__collectionReminders", "Lembretes de coleção" },
				{ "app__clearPhoto", "Foto clara" },
				{ "app__chooseExisting", "Escolha existente" },
				{ "app__cancel", "Cancelar" },
				{ "app__badLink", "Não é possível abrir este link." },
				{ "app__androidMapPermission", "Devido a uma atualização recente do Android, exibir um mapa para este local agora requer permitir o acesso ao telefone do seu dispositivo. Isso pode ser encontrado em Configurações> Permissões> Telefone." },
				{ "app__back", "Costas" },
				{ "app__appSelect", "Selecione" },
				{ "app__NoGooglePlay", "Este dispositivo não suporta o Google Play Services" },
				{ "app__404", "Desculpe, essa página não pôde ser localizada." },
				{ "android__wirelessSettings", "Configurações sem fio" },
				{ "android__updateGooglePlay", "Uma versão mais recente do Google Play Services é necessária para usar este aplicativo. Gostaria de atualizar o Google Play Services agora?" },
				{ "android__refresh", "Atualizar" },
				{ "android__problemLaunchingGmaps", "Houve um problema ao iniciar o Google Maps. Por favor, verifique se ele está instalado e tente novamente." },
				{ "android__openNavigationDrawer", "Abra a gaveta de navegação" },
				{ "android__deviceNotSupportedReport", "Este dispositivo não é suportado. Por favor, clique em \"Comunicar este problema\" para nos enviar um e-mail. Obrigado!" },
				{ "android__deviceNotSupported", "Este dispositivo não é suportado." },
				{ "android__closeNavigationDrawer", "Fechar gaveta de navegação" },
				{ "alert__noEmails", "Seu dispositivo não consegue enviar e-mails. Por favor, envie um e-mail {0} para relatar este problema. Obrigado!" },
				{ "alert__fatalErrorMsg", "Ah não! Encontramos um problema. Por favor, informe-nos e vamos corrigi-lo o mais rápido possível!" },
				{ "alert__fatalErrorBody", "O aplicativo encontrou um erro fatal. Por favor conserte! Obrigado." },
				{ "alert__errorTitle", "Erro" },
				{ "RCTextUtils__ThisContentContainsLinks", "Este conteúdo contém links. Deslize para baixo para começar a interagir com esses links." },
				{ "RCTextUtils__SelectedLinkDoubleTapToActivate", "Você selecionou um link com o texto: {0}. Toque duas vezes para ativar." },
				{ "feedback__exampleEmail", "você@dominio.com" },
				{ "confirm__errorEmptyZone__Description", "{0} Se você acredita que isso está incorreto, informe-nos e nós corrigiremos isso imediatamente." },
				{ "app__yes", "sim" },
				{ "app__phone", "telefone" },
				{ "permissions__title", "Ativar permissões" },
				{ "enable__permissions_camera", "Ative a permissão de armazenamento / câmera nas configurações do Android." },
				{ "enable__permissions_location", "Ative a permissão de localização nas suas configurações do Android." },
				{ "address__changed", "Suas notificações (se ativadas) foram atualizadas para refletir seu novo endereço: {0}. Você pode configurar suas notificações em Configurações ou pesquisar outro endereço para atualizar as notificações para esse endereço." },
				{ "app__selectFromGallery", "Selecione da galeria" },
				{ "cognito__welcome", "Bem-vinda" },
				{ "placeholder__pageHeader", "Digite seu endereço" },
				{ "app__or", "Ou" },
				{ "app_external_browser_title", "O aplicativo será aberto no navegador externo você deseja continuar?" },
				{ "app_required_field_label", "Esses campos são obrigatórios" },
				{ "app_enablePhonePermission", "Ative a permissão do telefone e atualize o aplicativo para visualizar o mapa" },
				{ "app_photo_limit_reached_title", "Limite de fotos atingido" },
				{ "app_photo_limit_reached_message", "Você só pode anexar até {0} fotos. Exclua uma foto antes de adicionar outra." },
				{ "app_photo_required_title", "Imagem obrigatória" },
				{ "app_photo_required_message", "Selecione pelo menos {0} foto para enviar" },
				{ "app__photos", "Fotos" },
				{ "custom_photos_access_denied_error_title", "Sem acesso a fotos" },
				{ "custom_photos_access_denied_error_message", "Você não concedeu a este aplicativo acesso às suas fotos. Ative o acesso nas configurações do iOS" },
				{ "app__photos_select_title", "Selecionar fotos" },
				{ "app__photos_limited_access_message", "Você tem acesso limitado à biblioteca de fotos. Deseja continuar usando a seleção atual, selecionar mais fotos ou acessar as configurações para permitir o acesso a todas as fotos?" },
				{ "app__photos_continue", "Continuar" },
				{ "app__photos_select_more", "Selecione mais fotos" },
				{ "ios_device_no_camera", "Nenhuma câmera do dispositivo disponível" },
				{ "multiline_max_length", "Você tem {0} caracteres restantes" },
				{ "alert__invalidDate", "A data que você selecionou não está disponível" },
            };
        }


	}
}

/*
 * Holds the Japanese text the app shows, as a table from fixed string keys to translated values.
 * It also reports which language it serves in two forms: a BCP 47 tag string and a
 * Java.Util.Locale object. The constructor fills the inherited loc_strings table, and nothing else
 * in the class writes to it, so an instance is complete as soon as construction returns. The two
 * locale properties never read the table, so they work independently of it.
 */
using Java.Util;
using System.Collections.Generic;

namespace LansaLio.Shared
{
    /// <summary>
    /// Derives from the program's own Locale base, which declares the overridable BCP47 and
    /// JavaLocale members and the loc_strings member set below. That base cannot be
    /// Java.Util.Locale, because the Java type has no BCP47 member to override. Because the
    /// unqualified name Locale here means the base class, the Java type has to be written out in
    /// full as Java.Util.Locale. With no access modifier the class is internal, so only code in
    /// this assembly can construct it.
    /// </summary>
    class Localization_ja : Locale
    {
        /// <summary>
        /// A bare language subtag with no region, so it names Japanese in general rather than a
        /// country variant. By contrast, the Brazilian Portuguese class reports "pt-BR", which
        /// carries a region.
        /// </summary>
        public override string BCP47 => "ja";
        /// <summary>
        /// Expression-bodied, so each read builds a new Java.Util.Locale instead of returning a
        /// cached one, and two reads give two distinct objects that are equal only by value. Only
        /// the language argument is passed, which matches the region-less tag above.
        /// </summary>
        public override Java.Util.Locale JavaLocale => new Java.Util.Locale("ja");

        /// <summary>
        /// Every construction assigns a brand-new dictionary, so each instance has its own table
        /// and filling one instance has no effect on another.
        /// </summary>
        public Localization_ja()
        {
            // The collection initializer calls Add once per pair, so a key listed twice would
            // throw ArgumentException and the constructor would fail. Repeated values under
            // different keys are allowed: "app__okay" and "app__yes" both hold はい. Keys are
            // compared with the default ordinal, case-sensitive comparer, so "app__NoGooglePlay"
            // and "app__googlePlayNotSupported" are separate entries, and a lookup must match case
            // exactly. Entry order has no effect, because lookups go by key and Dictionary
            // enumeration order is not guaranteed. Values with {0} or {1} use .NET composite
            // format syntax. For example, string.Format with the "search__noService__otherSite"
            // value and one argument fills both {0} slots with that same argument. In
            // "search__example__HrefAddress", {0} lands inside the href attribute and {1} becomes
            // the visible link text, so the target must come first and the label second.
            loc_strings = new Dictionary<string, string>
            {
				{ "validator__emailMismatch", "2つの電子メールアドレスが一致しません。" },
				{ "search__example__HrefAddress", "<i>例： <a href=\"{0}\">{1}</a></i>" },
				{ "feedback__email", "Eメール" },
				{ "app__openInGoogleMaps", "Googleマップで開く" },
				{ "app__miniPrivacy", "LansaLioはお客様の情報を第三者と共有することはありません。" },
				{ "app__googlePlayDisabled", "Google Playサービスは現在無効になっています。このアプリを続行するには有効にしてください。" },
				{ "android__problemLaunchingGmaps", "Googleマップを起動する際に問題が発生しました。それがインストールされていることを確認して、もう一度お試しください。" },
				{ "search__noService__otherSite", "ただし、あなたの住所は{0}によって提供されます。 {0}ウェブサイトからスケジュールを取得しますか？" },
				{ "RCTextUtils__SelectedLinkDoubleTapToActivate", "テキスト：{0}のリンクを選択しました。ダブルタップして有効にします。" },
				{ "app__noPermissionToAccessPhotos", "このアプリにはあなたの写真にアクセスする権限がありません。これを修正するには、設定アプリを開き、「プライバシー」と「写真」を選択します。このアプリの名前の横にあるトグルが有効になっていることを確認してください。" },
				{ "app__likeToLeaveUsFeedback", "フィードバックをお送りしますか？" },
				{ "validator__itemMissing", "少なくとも1つのアイテムを選択する必要があります" },
				{ "alert__fatalErrorMsg", "あらいやだ！私たちは問題に遭遇しました。それを報告してください、私たちはできるだけ早くそれを修正するでしょう！" },
				{ "app__nowSetUpDayOf__Time", "{0}の収集日に収集リマインダーを受け取るように設定されました。" },
				{ "app__no", "いいえ" },
				{ "search__found", "あなたのコレクションカレンダーが見つかりました" },
				{ "android__closeNavigationDrawer", "ナビゲーション・ドロワーを閉じる" },
				{ "app__okay", "はい" },
				{ "app__googlePlayNotSupported", "この端末はGoogle Playサービスをサポートしていません" },
				{ "search__title", "収集日はいつですか？" },
				{ "alert__errorTitle", "エラー" },
				{ "app__notification", "お知らせ" },
				{ "app__locationDisabled", "申し訳ありませんが、ロケーションサービスは有効になっていません。" },
				{ "search__problemFindingAddress", "問題発見スケジュール" },
				{ "android__deviceNotSupportedReport", "このデバイスはサポートされていません。 「この問題を報告する」をクリックして、メールでお問い合わせください。ありがとう！" },
				{ "feedback__exampleEmail", "you@domain.com" },
				{ "app__loading", "読み込んでいます..." },
				{ "validator__emailInvalid__Email", "「{0}」は有効なメールアドレスのようには見えません。" },
				{ "alert__noEmails", "あなたのデバイスは電子メールを送信できません。この問題を報告するには、{0}宛に電子メールを送ってください。ありがとう！" },
				{ "app__nowSetUpReminders", "リマインダーを受信するように設定されました。" },
				{ "app__noPermissionToAccessCamera", "このアプリにはカメラにアクセスする権限がありません。これを修正するには、設定アプリを開き、「プライバシー」と「カメラ」を選択します。このアプリの名前の横にあるトグルが有効になっていることを確認してください。" },
				{ "search__enterAddress", "検索ボックスに住所を入力してください。" },
				{ "android__refresh", "リフレッシュ" },
				{ "app__onlySupportedOnSearchPage", "検索ページでのみサポート" },
				{ "app__genericNotificationsSuccess", "あなたは、あなたのサービスに関する重要な通知を受け取るようにサインアップされました。" },
				{ "validator__emailMissing", "有効なメルアドを入力してください。" },
				{ "RCTextUtils__ThisContentContainsLinks", "このコンテンツにはリンクが含まれています。下にスワイプしてそれらのリンクとのやりとりを開始します。" },
				{ "app__notFound", "見つかりません" },
				{ "app__locationNoPermission", "あなたはこのアプリにあなたの場所を使用する許可を与えていません。" },
				{ "search__noService__otherApp", "ただし、あなたの住所は{0}によって提供されます。 {0}のアプリをインストールしますか？" },
				{ "android__deviceNotSupported", "このデバイスはサポートされていません。" },
				{ "feedback__feedbackImageError", "画像添付エラー" },
				{ "app__howToStop", "これらのリマインダを修正または停止する場合は、[詳細]タブ（3つの点で表示）を選択してから、[通知]を選択してください。" },
				{ "app__nowSetUpDayBefore__Time", "{0}に収集する前の日に収集リマインダーを受け取るように設定されました。" },
				{ "alert__fatalErrorBody", "アプリに致命的なエラーが発生しました。それを修正してください！ありがとう。" },
				{ "app__openInMaps", "マップで開く" },
				{ "app__loveUsingThisApp", "あなたはこのアプリが有用だと思いますか？" },
				{ "feedback__iAccept", "承諾します" },
				{ "android__updateGooglePlay", "このアプリを使用するには、新しいバージョンのGoogle Playサービスが必要です。 Google Playサービスを今すぐ更新しますか？" },
				{ "app__phone", "電話" },
				{ "android__openNavigationDrawer", "ナビゲーション・ドロワーを開く" },
				{ "feedback__loadingOptions", "オプションを読み込んでいます..." },
				{ "android__wirelessSettings", "ワイヤレス設定" },
				{ "app__problemLoadingPlace", "問題の場所を読み込みます。" },
				{ "app__404", "申し訳ありませんが、そのページを見つけることができませんでした。" },
				{ "feedback__pleaseEnterSomeComments", "コメントを入力してください。" },
				{ "app__NoGooglePlay", "この端末はGoogle Playサービスをサポートしていません" },
				{ "app__androidMapPermission", "最近のAndroidのアップデートにより、この場所の地図を表示するには、デバイスの電話へのアクセスを許可する必要があります。これは、[設定]> [権限]> [電話]にあります。" },
				{ "app__quantity", "数量：{0}" },
				{ "app__appSelect", "選択" },
				{ "feedback__reportAProblem", "問題を報告します" },
				{ "app__back", "バック" },
				{ "app__quit", "終了する" },
				{ "app__badLink", "このリンクを開くことができません。" },
				{ "feedback__reporting", "問題の報告..." },
				{ "app__cancel", "キャンセル" },
				{ "app__rateUs", "私たちを評価してください" },
				{ "app__chooseExisting", "既存を選択" },
				{ "feedback__send", "送信" },
				{ "app__clearPhoto", "写真をクリア" },
				{ "app__remindYouInAnHour", "私たちは1時間後にあなたに再び思い出させます。" },
				{ "app__collectionReminders", "コレクションのリマインダー" },
				{ "feedback__thankYouMessage", "ご意見ありがとうございます！私たちは可能な限り迅速に対応しようとします。" },
				{ "app__comments", "コメント" },
				{ "app__reportProblem", "問題を報告します" },
				{ "app__couldnTFindYourLocation", "あなたの場所を見つけることができませんでした" },
				{ "app__displayMap", "地図を表示しますか？" },
				{ "app__receiveNotifications", "通知を受け取る" },
				{ "app__androidPushNotificationPermission", "最近の Android アップデートにより、通知を受信するには許可が必要になりました。これは、[設定] > [権限] > [通知] で有効にできます。" },
				{ "feedback__whatKindOfProblem", "どのような問題を報告したいですか？" },
				{ "app__enterInformation__", "情報を入力：" },
				{ "app__requestingPickup", "ピックアップのリクエスト中..." },
				{ "app__enterValidEmailAddress", "有効なメールアドレスを入力してください：{0}" },
				{ "menu__actions", "行動" },
				{ "app__enterValidValue", "有効な値を入力してください：{0}" },
				{ "app__results", "結果" },
				{ "app__enterValueFor", "次の値を入力してください：{0}" },
				{ "menu__confirmation", "確認" },
				{ "app__errorDeterminingLocation", "ロケーションの決定エラー" },
				{ "app__retry", "リトライ" },
				{ "app__errorRegisteringPushNotifications", "プッシュ通知の登録中にエラーが発生する" },
				{ "menu__findNewAddress", "新しい住所を見つける" },
				{ "app__feedback", "フィードバック" },
				{ "app__schedule", "スケジュール" },
				{ "app__findOutWhereToRecycleItem", "アイテムのリサイクル場所を確認する" },
				{ "menu__home", "ホーム" },
				{ "app__findingYourLocation", "あなたの場所を見つける..." },
				{ "app__search", "サーチ" },
				{ "menu__mySchedule", "私のスケジュール" },
				{ "app__select", "選択..." },
				{ "menu__notifications", "通知" },
				{ "app__selectItems__", "アイテムを選択：" },
				{ "menu__requestPickup", "ピックアップをリクエストする" },
				{ "app__selectOption", "オプションを選択してください：" },
				{ "menu__settings", "設定" },
				{ "app__sendEmail", "メールを送る" },
				{ "notifications__enableOrDisable", "アプリリマインダーを有効または無効にします。" },
				{ "app__signUpForService", "サービスに登録する" },
				{ "notifications__enabled", "有効" },
				{ "app__goToSettings", "設定に移動" },
				{ "app__snooze", "スヌーズ" },
				{ "notifications__noSettingsAvailable", "設定がありません" },
				{ "app__success", "成功" },
				{ "notifications__pushNotAllowed", "このアプリではプッシュ通知は許可されていません。設定アプリで通知センターを開いて、アラートスタイルが「なし」以外に設定されていることを確認してください。" },
				{ "app__takePhoto", "写真を撮る" },
				{ "notifications__tabName", "通知" },
				{ "app__thankYouForRequest", "ご依頼ありがとうございます。" },
				{ "notifications__weCanRemindYou", "私たちはその日またはその前日にあなたに思い出させることができます。" },
				{ "app__yes", "はい" },
				{ "rap__gettingPickupItems", "ピックアップアイテムの取得..." },
				{ "calendar__importantMessage", "重要なメッセージ" },
				{ "rap__items", "アイテム" },
				{ "calendar__itemsCollected__", "収集されるアイテム：" },
				{ "reminder__day", "日" },
				{ "calendar__nextCollection", "次のコレクション" },
				{ "reminder__dayBefore", "前日" },
				{ "calendar__upcomingHolidays", "今後の祝日" },
				{ "reminder__dayOf", "その日" },
				{ "confirm__errorEmptyZone__Description", "{0}これが間違っていると思われる場合は、Googleで問題の解決にご協力ください。" },
				{ "reminder__time", "時間" },
				{ "confirm__errorNotIn__City", "住所が見つかりませんでした。 この問題を解決できるように、詳細をいくつか入力してください。" },
				{ "search__addressPostalProblem", "郵便番号の代わりにあなたの住所で検索してください" },
				{ "confirm__pleaseConfirm", "あなたの住所を確認してください：" },
				{ "search__addressProblem", "申し訳ありませんが、住所を見つけるのに問題がありました。この問題をできるだけ早く修正できるように報告しますか？" },
				{ "error__incorrectLocation", "場所が間違っています" },
				{ "search__confirm", "確認" },
				{ "error__network", "このデバイスはネットワークから切断されているか、Webサイトが利用できませんでした。ネットワークに接続して再試行してください。" },
				{ "search__confirmErrorNoPickups", "申し訳ありませんが、その住所の収集日は見つかりませんでした。これが間違っていると思われる場合は、Googleで問題解決にご協力ください。" },
				{ "error__networkTitle", "ネットワークエラー" },
				{ "search__description", "あなたのコレクションのスケジュールを確認してください。あなたの住所を検索して始めましょう。" },
				{ "feedback__comments__", "コメント：" },
				{ "feedback__confirmation", "確認" },
				{ "permissions__title", "権限を有効にする" },
				{ "enable__permissions_camera", "Androidの設定でストレージ/カメラの権限を有効にしてください。" },
				{ "enable__permissions_location", "Androidの設定で位置情報の許可を有効にしてください。" },
				{ "address__changed", "通知（オンになっている場合）は、新しいアドレス{0}を反映するように更新されています。 [設定]で通知を構成するか、別のアドレスを検索して、そのアドレスへの通知を更新できます。" },
				{ "app__selectFromGallery", "ギャラリーから選択" },
				{ "cognito__welcome", "ようこそ" },
				{ "placeholder__pageHeader", "住所を入力してください" },
				{ "app__or", "または" },
				{ "app_external_browser_title", "アプリは外部ブラウザで開きます。続行しますか？" },
				{ "app_enablePhonePermission", "電話の許可を有効にしてから、アプリを更新して地図を表示します" },
				{ "app_required_field_label", "これらのフィールドは必須です" },
				{ "app_photo_limit_reached_title", "写真の制限に達しました" },
				{ "app_photo_limit_reached_message", "添付できる写真は{0}枚までです。 別の写真を追加する前に、写真を削除してください。" },
				{ "app_photo_required_title", "必要な画像" },
				{ "app_photo_required_message", "アップロードする写真を少なくとも{0}枚選択してください" },
				{ "app__photos", "写真" },
				{ "custom_photos_access_denied_error_title", "写真へのアクセスはありません" },
				{ "custom_photos_access_denied_error_message", "このアプリに写真へのアクセスを許可していません。 iOS設定でアクセスを有効にしてください" },
				{ "app__photos_select_title", "写真を選択" },
				{ "app__photos_limited_access_message", "写真ライブラリへのアクセスが制限されています。現在の選択を引き続き使用するか、さらに写真を選択するか、設定に移動してすべての写真にアクセスできるようにしますか？" },
				{ "app__photos_continue", "継続する" },
				{ "app__photos_select_more", "写真をもっと選択" },
				{ "ios_device_no_camera", "デバイスカメラは利用できません" },
				{ "multiline_max_length", "残り {0} 文字です" },
				{ "alert__invalidDate", "選択した日付は利用できません" },
            };
        }


	}
}

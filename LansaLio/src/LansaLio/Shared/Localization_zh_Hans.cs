/*
 * Supplies the Simplified Chinese string table. The class reports the tag zh-Hans and a Java
 * locale parsed from that same tag. Its constructor replaces the inherited loc_strings dictionary
 * and fills it with translated texts under the same kind of section__name keys as the Vietnamese
 * table. The entries move back and forth between short regions, which does not affect lookups
 * because only the key matters. The placeholders match those of the same keys in the Vietnamese
 * table, and a repeated key would make Dictionary.Add throw during construction.
 */
using Java.Util;
using System.Collections.Generic;

namespace LansaLio.Shared
{
	/// <summary>
	/// Shares its base with the Vietnamese table, so it overrides the same two members and fills
	/// the same inherited loc_strings field.
	/// </summary>
	class Localization_zh_Hans : Locale
	{
		public override string BCP47
		{
			get
			{
				// A script-qualified tag: language zh plus script Hans, with no region, so it
				// covers Simplified Chinese in any country.
				return "zh-Hans";
			}
		}

		public override Java.Util.Locale JavaLocale
		{
			get
			{
				// "zh-Hans" is parsed as a full BCP 47 tag, so the resulting Java locale has
				// language "zh" and script "Hans", matching what BCP47 reports.
				return Java.Util.Locale.ForLanguageTag("zh-Hans");
			}
		}

		public Localization_zh_Hans()
		{
			// Every Add below relies on this assignment running first. Each instance starts from
			// an empty, case-sensitive dictionary.
			loc_strings = new Dictionary<string, string>();

			#region validator

			// Uses plain escaped quotes instead of &quot; entities, so this text shows the same
			// whether it is rendered as HTML or as plain text.
			loc_strings.Add("validator__emailInvalid__Email", "\"{0}\" 看起来不像是一个有效的电子邮件地址。");
			#endregion

			#region search

			// Has the same HTML shape and argument order as the Vietnamese entry: {0} is the href
			// target and {1} is the visible text.
			loc_strings.Add("search__example__HrefAddress", "<i>实例： <a href=\"{0}\">{1}</a></i>");
			#endregion

			#region app

			// Kept as the Latin word OK rather than translated.
			loc_strings.Add("app__okay", "OK");
			loc_strings.Add("app__miniPrivacy", "LansaLio 将不会与第三方共享你的信息。");
			loc_strings.Add("app__googlePlayDisabled", "Google Play 服务目前已被禁用。请启用它以便继续使用此应用。");

			#endregion

			#region validator

			loc_strings.Add("validator__emailMismatch", "这两个电子邮件地址不一致。");
			#endregion

			#region app

			loc_strings.Add("app__likeToLeaveUsFeedback", "您希望给我们留下反馈吗？");
			loc_strings.Add("app__nowSetUpDayOf__Time", "你现在已设置为在收集日 {0} 接收收集提醒。");
			loc_strings.Add("app__noPermissionToAccessPhotos", "此应用程序未被授权访问您的相机。要解决此问题，请打开系统设置界面，选择“隐私”，然后选择“照片”。确保本应用程序名字旁边的开关被启用。");

			#endregion

			#region search

			// Both {0} occurrences take the single first argument, so one provider name fills both
			// places.
			loc_strings.Add("search__noService__otherSite", "但是，你的地址由 {0} 提供服务。你想要从 {0} 网站取回你的安排吗？");

			#endregion

			#region app

			loc_strings.Add("app__googlePlayNotSupported", "此设备不支持 Google Play 服务。");

			#endregion

			#region search

			loc_strings.Add("search__found", "我们找到了您的收集日历");

			#endregion

			#region app

			loc_strings.Add("app__no", "不");

			#endregion

			#region validator

			loc_strings.Add("validator__itemMissing", "你必须选择至少一个物品");
			#endregion

			#region app

			loc_strings.Add("app__locationDisabled", "抱歉，位置服务尚未启用。");
			loc_strings.Add("app__nowSetUpReminders", "您现在可以收到提醒了。");
			loc_strings.Add("app__notification", "通知");

			#endregion

			#region search

			loc_strings.Add("search__problemFindingAddress", "查找排程时出现问题");

			#endregion

			#region RCTextUtils

			loc_strings.Add("RCTextUtils__SelectedLinkDoubleTapToActivate", "您已经选择了文字为{0}的链接。双击即可启动。");
			#endregion

			#region search

			loc_strings.Add("search__enterAddress", "请在搜索框中输入你的地址。");

			#endregion

			#region app

			loc_strings.Add("app__loveUsingThisApp", "你觉得这款应用程序有用吗？");

			#endregion

			#region validator

			loc_strings.Add("validator__emailMissing", "你必须输入一个有效的电子邮件地址。");
			#endregion

			#region app

			loc_strings.Add("app__loading", "正在加载...");
			loc_strings.Add("app__onlySupportedOnSearchPage", "只在搜索页面上支持");
			loc_strings.Add("app__notFound", "未找到");

			#endregion

			#region search

			loc_strings.Add("search__title", "收集日是什么时候？");

			#endregion

			#region app

			loc_strings.Add("app__howToStop", "如果您想要修改或停止这些提醒，请选择“更多”选项卡（标有三个点），然后选择“通知”。");

			#endregion

			#region search

			loc_strings.Add("search__noService__otherApp", "但是，你的地址由 {0} 提供服务。你想要安装 {0} 的应用吗？");

			#endregion

			#region app

			loc_strings.Add("app__noPermissionToAccessCamera", "此应用程序未被授权访问您的相机。要解决此问题，请打开系统设置界面，选择“隐私”，然后选择“相机”。确保本应用程序名字旁边的开关被启用。");
			loc_strings.Add("app__openInGoogleMaps", "在谷歌地图中打开");
			loc_strings.Add("app__locationNoPermission", "你还没有允许此应用使用你的位置。");
			loc_strings.Add("app__openInMaps", "在地图中打开");
			loc_strings.Add("app__nowSetUpDayBefore__Time", "你现在已设置为在收集日前一天 {0} 接收收集提醒。");
			loc_strings.Add("app__phone", "电话");

			#endregion

			#region RCTextUtils

			loc_strings.Add("RCTextUtils__ThisContentContainsLinks", "此内容包含链接。向下滑动即可开始与这些链接进行互动。");
			#endregion

			#region app

			loc_strings.Add("app__problemLoadingPlace", "加载位置时发生错误。");
			loc_strings.Add("app__genericNotificationsSuccess", "你现在注册来接收有关你服务的重要通知");
			// Uses a full-width colon before {0}. Formatting with 3 yields "数量：3".
			loc_strings.Add("app__quantity", "数量：{0}");

			#endregion

			#region alert

			loc_strings.Add("alert__errorTitle", "错误");

			#endregion

			#region app

			loc_strings.Add("app__quit", "退出");

			#endregion

			#region alert

			loc_strings.Add("alert__fatalErrorBody", "该应用遭遇了一个致命错误。请修复它！谢谢。");

			#endregion

			#region app

			loc_strings.Add("app__rateUs", "为我们评分");

			#endregion

			#region alert

			loc_strings.Add("alert__fatalErrorMsg", "噢不！我们遇到了一个问题。请向我们报告它，我们会尽快修复它！");

			#endregion

			#region app

			loc_strings.Add("app__remindYouInAnHour", "我们会在一个小时后再次提醒你。");

			#endregion

			#region alert

			loc_strings.Add("alert__noEmails", "你的设备无法发送电子邮件。请发送电子邮件到 {0} 来报告这个问题。谢谢！");

			#endregion

			#region app

			loc_strings.Add("app__reportProblem", "报告问题");

			#endregion

			#region android

			loc_strings.Add("android__closeNavigationDrawer", "关闭导航抽屉");

			#endregion

			#region app

			loc_strings.Add("app__requestingPickup", "正在请求收取...");

			#endregion

			#region android

			loc_strings.Add("android__deviceNotSupported", "不支持此设备。");

			#endregion

			#region app

			loc_strings.Add("app__results", "结果");

			#endregion

			#region android

			loc_strings.Add("android__deviceNotSupportedReport", "不支持此设备。请点击“报告此问题”来给我们发送邮件告知此事。谢谢！");

			#endregion

			#region app

			loc_strings.Add("app__retry", "重试");

			#endregion

			#region android

			loc_strings.Add("android__openNavigationDrawer", "打开导航抽屉");

			#endregion

			#region app

			loc_strings.Add("app__schedule", "安排");

			#endregion

			#region android

			// Ends with an escaped newline, so the shown message carries a trailing line break.
			loc_strings.Add("android__problemLaunchingGmaps", "启动 Google Maps 时发生问题。请确保它已安装然后再试一次。\n");

			#endregion

			#region app

			loc_strings.Add("app__search", "搜索");

			#endregion

			#region android

			loc_strings.Add("android__refresh", "刷新");

			#endregion

			#region app

			loc_strings.Add("app__select", "选择");

			#endregion

			#region android

			loc_strings.Add("android__updateGooglePlay", "使用此应用要求更新版本的 Google Play 服务。你想现在就更新 Google Play 服务吗？");

			#endregion

			#region app

			loc_strings.Add("app__selectItems__", "选择物品：");

			#endregion

			#region android

			loc_strings.Add("android__wirelessSettings", "无线设置");

			#endregion

			#region app

			loc_strings.Add("app__selectOption", "请选择一个选项：");
			loc_strings.Add("app__404", "抱歉，找不到该网页。");
			loc_strings.Add("app__sendEmail", "发送电子邮件");
			// The same text as app__googlePlayNotSupported, stored under a second key, so each one
			// has to be edited on its own.
			loc_strings.Add("app__NoGooglePlay", "此设备不支持 Google Play 服务。");
			loc_strings.Add("app__signUpForService", "注册以获取服务");
			loc_strings.Add("app__androidMapPermission", "由于最近的 Android 更新，显示此位置的地图现在需要允许访问您设备的手机。这可以在设置 > 权限 > 电话中找到。");
			loc_strings.Add("app__appSelect", "选择");

			loc_strings.Add("app__snooze", "贪睡");

			#endregion

			#region app

			loc_strings.Add("app__back", "返回");
			// app__done is present in this table but not in the Vietnamese one, so the two tables
			// do not hold identical key sets.
			loc_strings.Add("app__done", "完成");
			loc_strings.Add("app__success", "成功");
			loc_strings.Add("app__badLink", "无法打开这个链接。");
			loc_strings.Add("app__takePhoto", "拍照");
			loc_strings.Add("app__cancel", "取消");
			loc_strings.Add("app__thankYouForRequest", "感谢您的要求。");
			loc_strings.Add("app__chooseExisting", "选择现有的");
			loc_strings.Add("app__yes", "是");
			loc_strings.Add("app__clearPhoto", "清除照片");

			#endregion

			#region calendar

			loc_strings.Add("calendar__importantMessage", "重要信息");
			// Has the app prefix although it is placed in the calendar region. The region does not
			// affect the key, and neither does app__comments below.
			loc_strings.Add("app__collectionReminders", "收集提醒");
			loc_strings.Add("calendar__itemsCollected__", "收集的物品：");
			loc_strings.Add("app__comments", "评论");
			loc_strings.Add("calendar__nextCollection", "下一次收集");

			#endregion

			#region app

			loc_strings.Add("app__couldnTFindYourLocation", "无法找到你的位置");
			loc_strings.Add("app__displayMap", "显示地图？");
			loc_strings.Add("app__receiveNotifications", "接收通知");
			loc_strings.Add("app__androidPushNotificationPermission", "由于最近的 Android 更新，接收通知现在需要许可。可以在“设置”>“权限”>“通知”中启用此功能。");

			#endregion

			#region calendar

			loc_strings.Add("calendar__upcomingHolidays", "即将到来的假日");

			#endregion

			#region app

			loc_strings.Add("app__enterInformation__", "输入信息：");

			#endregion

			#region confirm

			// {0} comes first with no space after it, so the caller's sentence runs straight into
			// this text.
			loc_strings.Add("confirm__errorEmptyZone__Description", "{0}如果您认为这是错误的，请通知我们，以便我们可以帮助解决问题。");

			#endregion

			#region app

			loc_strings.Add("app__enterValidEmailAddress", "请输入一个有效的电子邮箱地址：{0}");

			#endregion

			#region confirm

			loc_strings.Add("confirm__errorNotIn__City", "抱歉，我们找不到您的地址。 请填写一些详细信息，以便我们解决此问题。");

			#endregion

			#region app

			loc_strings.Add("app__enterValidValue", "请输入一个有效值：{0}");

			#endregion

			#region confirm

			loc_strings.Add("confirm__pleaseConfirm", "请确认你的地址：");

			#endregion

			#region app

			loc_strings.Add("app__enterValueFor", "请输入一个值：{0}");

			#endregion

			#region error

			loc_strings.Add("error__incorrectLocation", "不正确的位置");

			#endregion

			#region app

			loc_strings.Add("app__errorDeterminingLocation", "确定地址时发生错误");

			#endregion

			#region error

			loc_strings.Add("error__network", "此设备似乎从网络连接断开或者网站不可用。请连接到网络然后再试。");

			#endregion

			#region app

			loc_strings.Add("app__errorRegisteringPushNotifications", "注册推送通知时发生错误。");

			#endregion

			#region error

			loc_strings.Add("error__networkTitle", "网络错误");

			#endregion

			#region app

			loc_strings.Add("app__feedback", "反馈");

			#endregion

			#region feedback

			loc_strings.Add("feedback__comments__", "评论：");

			#endregion

			#region app

			loc_strings.Add("app__findOutWhereToRecycleItem", "找出前往哪里回收一个物品");

			#endregion

			#region feedback

			loc_strings.Add("feedback__confirmation", "确认");

			#endregion

			#region app

			loc_strings.Add("app__findingYourLocation", "正在查找你的位置...");

			#endregion

			#region feedback

			loc_strings.Add("feedback__email", "邮件");
			// The example address stays in Latin characters.
			loc_strings.Add("feedback__exampleEmail", "you@domain.com");

			#endregion

			#region app

			loc_strings.Add("app__goToSettings", "前往设置");

			#endregion

			#region feedback

			loc_strings.Add("feedback__feedbackImageError", "附加照片时发生错误");
			loc_strings.Add("feedback__iAccept", "我接受");
			loc_strings.Add("feedback__loadingOptions", "正在加载选项...");
			loc_strings.Add("feedback__pleaseEnterSomeComments", "请输入评论。");
			loc_strings.Add("feedback__reportAProblem", "报告一个问题");
			loc_strings.Add("feedback__reporting", "正在报告问题");
			loc_strings.Add("feedback__send", "发送");
			loc_strings.Add("feedback__thankYouMessage", "感谢你的反馈！我们会尽快答复你！");
			loc_strings.Add("feedback__whatKindOfProblem", "你想要报告哪种问题？");

			#endregion

			#region menu

			loc_strings.Add("menu__actions", "行动");
			loc_strings.Add("menu__confirmation", "确认");
			loc_strings.Add("menu__findNewAddress", "寻找新的地址");
			loc_strings.Add("menu__home", "家");
			loc_strings.Add("menu__mySchedule", "我的日程表");
			loc_strings.Add("menu__notifications", "通知");
			loc_strings.Add("menu__requestPickup", "申请一次清运");
			loc_strings.Add("menu__settings", "设置");

			#endregion

			#region notifications

			loc_strings.Add("notifications__enableOrDisable", "启用或禁用应用提醒。");
			loc_strings.Add("notifications__enabled", "已启用");
			loc_strings.Add("notifications__noSettingsAvailable", "没有可用的设置");
			loc_strings.Add("notifications__pushNotAllowed", "没有允许此应用使用推送通知。");
			loc_strings.Add("notifications__tabName", "通知");
			loc_strings.Add("notifications__weCanRemindYou", "我们可以在收集当天或前一天提醒你。");

			#endregion

			#region rap

			loc_strings.Add("rap__gettingPickupItems", "正在获取收取物品...");
			loc_strings.Add("rap__items", "物品");

			#endregion

			#region reminder

			loc_strings.Add("reminder__day", "天");
			loc_strings.Add("reminder__dayBefore", "收取前一日");
			loc_strings.Add("reminder__dayOf", "收取日");
			loc_strings.Add("reminder__time", "时间");

			#endregion

			#region search

			loc_strings.Add("search__addressPostalProblem", "请按您的地址而不是邮政编码进行搜索");
			loc_strings.Add("search__addressProblem", "抱歉，我们无法找到这个地址。你愿意报告这个问题以便我们能够尽快修复它吗？");
			// This title and message pair appears only in this table and not in the Vietnamese
			// one.
			loc_strings.Add("search__addressPostalNoFoundTitle", "找不到邮递区号");
			loc_strings.Add("search__addressPostalNoFoundMessage", "抱歉，我们找不到您在系统上输入的邮政编码。 如果您住在示例市，请告诉我们，以便我们解决此问题。");
			loc_strings.Add("search__confirm", "确认");
			loc_strings.Add("search__confirmErrorNoPickups", "抱歉，我们找不到该地址的任何收款日期。如果您认为这是错误的，请告诉我们，以便我们可以帮助解决问题。");
			loc_strings.Add("search__description", "找到你的收集安排。从搜索你的地址开始。");

			#endregion

			#region permissions

			loc_strings.Add("permissions__title", "启用权限");
			loc_strings.Add("enable__permissions_camera", "请在您的Android设置中启用存储/相机权限。");
			loc_strings.Add("enable__permissions_location", "请在您的Android设置中启用位置权限。");
			#endregion
			#region address

			// {0} is the new address, placed directly after "新地址" with no space.
			loc_strings.Add("address__changed", "您的通知（如果已打开）已更新，以反映您的新地址{0}。 您可以在“设置”中配置通知，或搜索其他地址以将通知更新到该地址。");
			#endregion
			#region app

			loc_strings.Add("app__selectFromGallery", "从图库中选择");
			loc_strings.Add("cognito__welcome", "欢迎");

			loc_strings.Add("placeholder__pageHeader", "输入您的地址");
			loc_strings.Add("app__or", "或者");
			loc_strings.Add("app_external_browser_title", "应用程序将在外部浏览器中打开您要继续吗？");
			loc_strings.Add("app_required_field_label", "这些字段是必需的");
			loc_strings.Add("app_enablePhonePermission", "开启手机权限后刷新应用查看地图");

			// Photo limit alert
			loc_strings.Add("app_photo_limit_reached_title", "已达到照片上限");
			// {0} is the maximum photo count. For example, 5 gives "您最多只能附加 5 张照片".
			loc_strings.Add("app_photo_limit_reached_message", "您最多只能附加 {0} 张照片。 请先删除一张照片，然后再添加另一张照片。");

			// Missing photos alert
			loc_strings.Add("app_photo_required_title", "需要图片");
			loc_strings.Add("app_photo_required_message", "请至少选择 {0} 张照片上传");

			loc_strings.Add("app__photos", "相片");
			loc_strings.Add("custom_photos_access_denied_error_title", "没有照片访问权限");
			loc_strings.Add("custom_photos_access_denied_error_message", "您尚未授予此应用访问您的照片的权限。 请在 iOS 设置中启用访问权限");
			loc_strings.Add("app__photos_select_title", "选择照片");
			loc_strings.Add("app__photos_limited_access_message", "您对照片库的访问权限有限。您要继续使用当前选择、选择更多照片还是转到设置以允许访问所有照片？");
			loc_strings.Add("app__photos_continue", "继续");
			loc_strings.Add("app__photos_select_more", "选择更多照片");
			loc_strings.Add("ios_device_no_camera", "没有可用的设备摄像头");

			// Multiline text size limiter
			loc_strings.Add("multiline_max_length", "您还有 {0} 个字符");
			#endregion
			#region alert

			// This is the last entry added. As in the Vietnamese table, the constructor finishes
			// right after it.
			loc_strings.Add("alert__invalidDate", "您选择的日期不可用");
			#endregion
		}
	}
}

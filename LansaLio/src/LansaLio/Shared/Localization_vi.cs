/*
 * Supplies the Vietnamese string table for the app. The class reports the language tag vi and a
 * matching Java locale. Its constructor fills the inherited loc_strings dictionary with one
 * translated text per key. Keys follow a section__name pattern, and texts may contain numbered
 * placeholders such as {0} and {1}, raw HTML or &quot; entities that the reading code has to
 * handle. The constructor replaces loc_strings with a new dictionary and then adds every entry, so
 * a lookup only sees the full table after construction finishes; a repeated key makes
 * Dictionary.Add throw and stops construction.
 */
using Java.Util;
using System.Collections.Generic;

namespace LansaLio.Shared
{
	/// <summary>
	/// Derives from the project's own Locale type rather than Java.Util.Locale, because BCP47 and
	/// JavaLocale are overrides of that base and loc_strings is inherited from it.
	/// </summary>
	class Localization_vi : Locale
	{
		/// <summary>
		/// Returns a bare language subtag with no region or script, so this table stands for
		/// Vietnamese as a whole rather than for one country.
		/// </summary>
		public override string BCP47
		{
			get
			{
				return "vi";
			}
		}

		/// <summary>
		/// Java.Util.Locale is written out in full because the unqualified name Locale inside this
		/// namespace refers to this class's base type.
		/// </summary>
		public override Java.Util.Locale JavaLocale
		{
			get
			{
				// Builds a new Java locale on every read with the one-argument constructor, which
				// sets only the language, so it agrees with the vi tag returned by BCP47.
				return new Java.Util.Locale("vi");
			}
		}

		public Localization_vi()
		{
			// The dictionary uses the default string comparer, which is ordinal and
			// case-sensitive, so callers must spell keys with exactly this casing; for example,
			// app__NoGooglePlay and app__noGooglePlay would be two different keys.
			loc_strings = new Dictionary<string, string>();

			#region validator

			// Add throws ArgumentException when a key is already present, so each key may appear
			// only once in the whole constructor, whichever region it sits in.
			loc_strings.Add("validator__itemMissing", "Bạn phải chọn ít nhất một mục");
			loc_strings.Add("validator__emailMissing", "Bạn phải nhập địa chỉ email hợp lệ.");
			loc_strings.Add("validator__emailMismatch", "Hai địa chỉ email không khớp.");
			// The quotes are stored as the HTML entity &quot;, so this text only shows proper
			// quotes where it is rendered as HTML; the Chinese table uses plain escaped quotes for
			// the same key.
			loc_strings.Add("validator__emailInvalid__Email", "&quot;{0}&quot; không giống như một địa chỉ email hợp lệ.");
			#endregion

			#region search

			loc_strings.Add("search__title", "Khi nào là ngày thu gom?");
			loc_strings.Add("search__problemFindingAddress", "Vấn đề tìm lịch trình");
			// {0} occurs twice, and both places take the same first argument, so a single name
			// passed once shows up in both sentences.
			loc_strings.Add("search__noService__otherSite", "Tuy nhiên, địa chỉ của bạn được phục vụ bởi {0}. Bạn có muốn lấy lịch trình của bạn từ trang web {0}?");
			loc_strings.Add("search__noService__otherApp", "Tuy nhiên, địa chỉ của bạn được phục vụ bởi {0}. Bạn có muốn cài đặt ứng dụng cho {0}?");
			loc_strings.Add("search__found", "Chúng tôi đã tìm thấy lịch thu của bạn");
			// Contains raw HTML, with {0} inside the href attribute and {1} as the visible link
			// text, so the formatted result is meant for a view that renders HTML; the backslash
			// escapes put plain double quotes around the attribute value.
			loc_strings.Add("search__example__HrefAddress", "<i>Ví dụ: <a href=\"{0}\">{1}</a></i>");
			loc_strings.Add("search__enterAddress", "Vui lòng nhập địa chỉ của bạn vào hộp tìm kiếm.");
			loc_strings.Add("search__description", "Tìm lịch thu của bạn. Tìm kiếm địa chỉ của bạn để bắt đầu.");
			loc_strings.Add("search__confirmErrorNoPickups", "Xin lỗi, chúng tôi không thể tìm thấy bất kỳ ngày thu thập cho địa chỉ đó. Nếu bạn tin rằng điều này không chính xác, vui lòng cho chúng tôi biết để chúng tôi có thể giúp giải quyết vấn đề.");
			loc_strings.Add("search__confirm", "Xác nhận");
			loc_strings.Add("search__addressProblem", "Rất tiếc, chúng tôi đã gặp sự cố khi tìm thấy địa chỉ đó. Bạn có muốn báo cáo sự cố này để chúng tôi có thể khắc phục sự cố này sớm nhất có thể?");
			loc_strings.Add("search__addressPostalProblem", "Vui lòng tìm kiếm theo địa chỉ của bạn thay vì mã bưu chính");

			#endregion

			#region reminder

			loc_strings.Add("reminder__time", "Thời gian");
			loc_strings.Add("reminder__dayOf", "Ngày");
			loc_strings.Add("reminder__dayBefore", "Ngày trước");
			loc_strings.Add("reminder__day", "Ngày");

			#endregion

			#region rap

			loc_strings.Add("rap__items", "Mặt hàng");
			loc_strings.Add("rap__gettingPickupItems", "Bắt mặt hàng đón ...");

			#endregion

			#region notifications

			loc_strings.Add("notifications__weCanRemindYou", "Chúng tôi có thể nhắc bạn vào ngày hoặc ngày hôm trước.");
			loc_strings.Add("notifications__tabName", "Thông báo");
			loc_strings.Add("notifications__pushNotAllowed", "Không cho phép ứng dụng Thông báo cho ứng dụng này. Hãy mở Trung tâm thông báo trong ứng dụng Cài đặt và đảm bảo rằng Kiểu Cảnh báo được đặt cái gì đó khác với &quot;Không&quot;.");
			loc_strings.Add("notifications__noSettingsAvailable", "Không có cài đặt sẵn");
			loc_strings.Add("notifications__enableOrDisable", "Bật hoặc tắt lời nhắc của ứng dụng.");

			#endregion

			#region menu

			loc_strings.Add("menu__settings", "Cài đặt");
			loc_strings.Add("menu__requestPickup", "Yêu cầu đón");
			loc_strings.Add("menu__notifications", "Thông báo");
			loc_strings.Add("menu__mySchedule", "Thời gian biểu của tôi");
			loc_strings.Add("menu__home", "Nhà");
			loc_strings.Add("menu__findNewAddress", "Tìm địa chỉ mới");
			loc_strings.Add("menu__confirmation", "Xác nhận");
			loc_strings.Add("menu__actions", "Hành động");

			#endregion

			#region feedback

			loc_strings.Add("feedback__whatKindOfProblem", "Bạn muốn báo cáo vấn đề gì?");
			loc_strings.Add("feedback__thankYouMessage", "Cảm ơn phản hôi của bạn! Chúng tôi sẽ cố gắng đáp ứng nhanh nhất có thể.");
			loc_strings.Add("feedback__send", "Gửi");
			loc_strings.Add("feedback__reportAProblem", "Báo cáo sự cố");
			loc_strings.Add("feedback__pleaseEnterSomeComments", "Vui lòng nhập một số nhận xét.");
			loc_strings.Add("feedback__feedbackImageError", "Lỗi gắn hình ảnh");
			// The sample address stays in Latin characters instead of being translated.
			loc_strings.Add("feedback__exampleEmail", "You@domain.com");
			loc_strings.Add("feedback__email", "E-mail");
			loc_strings.Add("feedback__confirmation", "Xác nhận");
			loc_strings.Add("feedback__comments__", "Bình luận:");

			#endregion

			#region error

			loc_strings.Add("error__networkTitle", "Lỗi mạng");
			loc_strings.Add("error__network", "Thiết bị này dường như bị ngắt kết nối khỏi mạng hoặc một trang web không có sẵn. Hãy kết nối với mạng và thử lại.");
			loc_strings.Add("error__incorrectLocation", "Vị trí không chính xác");

			#endregion

			#region confirm

			loc_strings.Add("confirm__pleaseConfirm", "Vui lòng xác nhận địa chỉ của bạn:");
			loc_strings.Add("confirm__errorNotIn__City", "Xin lỗi, chúng tôi không thể tìm thấy địa chỉ của bạn. Vui lòng điền một số chi tiết để chúng tôi có thể giải quyết vấn đề này.");

			#endregion

			#region calendar

			loc_strings.Add("calendar__upcomingHolidays", "Các ngày lễ sắp tới");
			loc_strings.Add("calendar__nextCollection", "Bộ sưu tập Tiếp theo");
			loc_strings.Add("calendar__itemsCollected__", "Các đồ vật được thu thập:");
			loc_strings.Add("calendar__importantMessage", "Tin nhắn quan trọng");

			#endregion

			#region app

			loc_strings.Add("app__yes", "Vâng");
			loc_strings.Add("app__thankYouForRequest", "Cảm ơn vì yêu cầu của bạn.");
			loc_strings.Add("app__takePhoto", "Chụp hình");
			loc_strings.Add("app__success", "Sự thành công");
			loc_strings.Add("app__snooze", "Giấc ngũ ngắn");
			loc_strings.Add("app__sendEmail", "Gửi email");
			loc_strings.Add("app__selectOption", "Vui lòng chọn một tùy chọn:");
			loc_strings.Add("app__selectItems__", "Chọn các mục:");
			loc_strings.Add("app__select", "Lựa chọn...");
			loc_strings.Add("app__search", "Tìm kiếm");
			loc_strings.Add("app__schedule", "Lịch trình");
			loc_strings.Add("app__retry", "Thử lại");
			loc_strings.Add("app__results", "Các kết quả");
			loc_strings.Add("app__requestingPickup", "Yêu cầu đón ...");
			loc_strings.Add("app__reportProblem", "Báo cáo sự cố");
			loc_strings.Add("app__remindYouInAnHour", "Chúng tôi sẽ nhắc lại cho bạn trong một giờ.");
			loc_strings.Add("app__quit", "Thoát");
			// Under .NET composite formatting, this text formatted with 3 yields "Số lượng: 3".
			// Any literal brace added to a translation must be doubled as {{ or }}, or formatting
			// throws FormatException.
			loc_strings.Add("app__quantity", "Số lượng: {0}");
			loc_strings.Add("app__problemLoadingPlace", "Vấn đề nơi tải.");
			loc_strings.Add("app__openInMaps", "Mở trong Maps");
			loc_strings.Add("app__openInGoogleMaps", "Mở trong Google Maps");
			loc_strings.Add("app__onlySupportedOnSearchPage", "Chỉ được hỗ trợ trên trang tìm kiếm");
			loc_strings.Add("app__nowSetUpReminders", "Bạn đã được thiết lập để nhận lời nhắc.");
			// The __Time suffix in the key marks a text that takes one {0} argument, here the
			// reminder time placed after "tại".
			loc_strings.Add("app__nowSetUpDayOf__Time", "Bạn đã được thiết lập để nhận lời nhắc thu thập vào ngày thu tại {0}.");
			loc_strings.Add("app__nowSetUpDayBefore__Time", "Bạn đã thiết lập để nhận lời nhắc thu thập vào ngày trước khi thu thập tại {0}.");
			loc_strings.Add("app__notification", "Thông báo");
			loc_strings.Add("app__notFound", "Không tìm thấy");
			loc_strings.Add("app__no", "Không");
			loc_strings.Add("app__miniPrivacy", "LansaLio sẽ không bao giờ chia sẻ thông tin của bạn với bên thứ ba.");
			loc_strings.Add("app__loveUsingThisApp", "Bạn có thấy ứng dụng này hữu ích không?");
			loc_strings.Add("app__locationNoPermission", "Bạn chưa cho ứng dụng này quyền sử dụng vị trí của bạn.");
			loc_strings.Add("app__locationDisabled", "Rất tiếc, các dịch vụ vị trí không được bật.");
			loc_strings.Add("app__loading", "Tải...");
			loc_strings.Add("app__likeToLeaveUsFeedback", "Bạn có muốn để lại phản hồi cho chúng tôi không?");
			// Uses backslash-escaped plain quotes rather than &quot; entities, so these quotes
			// display as written whether or not the text is rendered as HTML.
			loc_strings.Add("app__howToStop", "Nếu bạn muốn sửa đổi hoặc ngừng các lời nhắc này, vui lòng chọn tab \"Thêm\" (được gắn nhãn bằng ba dấu chấm), sau đó chọn \"Thông báo\".");
			loc_strings.Add("app__googlePlayNotSupported", "Thiết bị này không hỗ trợ Dịch vụ của Google Play");
			loc_strings.Add("app__googlePlayDisabled", "Dịch vụ Google Play hiện đã bị tắt. Vui lòng kích hoạt nó để tiếp tục sử dụng ứng dụng này.");
			loc_strings.Add("app__goToSettings", "CHUYỂN ĐẾN CÀI ĐẶT");
			loc_strings.Add("app__genericNotificationsSuccess", "Bạn hiện đã đăng ký để nhận thông báo quan trọng về dịch vụ của mình.");
			loc_strings.Add("app__findingYourLocation", "Tìm vị trí của bạn ...");
			loc_strings.Add("app__findOutWhereToRecycleItem", "Tìm nơi để tái chế một mặt hàng");
			loc_strings.Add("app__feedback", "Phản hồi");
			loc_strings.Add("app__errorRegisteringPushNotifications", "Lỗi khi đăng ký thông báo đẩy");
			loc_strings.Add("app__errorDeterminingLocation", "Lỗi khi xác định vị trí");
			loc_strings.Add("app__enterValueFor", "Vui lòng nhập giá trị cho: {0}");
			loc_strings.Add("app__enterValidValue", "Vui lòng nhập một giá trị hợp lệ cho: {0}");
			loc_strings.Add("app__enterValidEmailAddress", "Vui lòng nhập một địa chỉ email hợp lệ: {0}");
			loc_strings.Add("app__enterInformation__", "Nhập thông tin:");
			loc_strings.Add("app__displayMap", "Hiển thị bản đồ?");
			loc_strings.Add("app__receiveNotifications", "Nhận thông báo");
			loc_strings.Add("app__androidPushNotificationPermission", "Do bản cập nhật Android gần đây nên việc nhận thông báo hiện cần có sự cho phép. Bạn có thể bật tính năng này trong Cài đặt > Quyền > Thông báo.");
			loc_strings.Add("app__couldnTFindYourLocation", "Không thể tìm thấy vị trí của bạn");
			loc_strings.Add("app__comments", "Bình luận");
			loc_strings.Add("app__collectionReminders", "Bộ sưu tập Lời nhắc");
			loc_strings.Add("app__clearPhoto", "Xóa ảnh");
			loc_strings.Add("app__chooseExisting", "Chọn những cái có sẵn");
			loc_strings.Add("app__cancel", "Hủy");
			loc_strings.Add("app__badLink", "Không thể mở liên kết này.");
			loc_strings.Add("app__back", "Trở lại");
			loc_strings.Add("app__appSelect", "Lựa chọn");
			loc_strings.Add("app__androidMapPermission", "Do bản cập nhật Android gần đây, việc hiển thị bản đồ cho vị trí này hiện yêu cầu cho phép quyền truy cập vào Điện thoại của thiết bị của bạn. Bạn có thể tìm thấy điều này trong Cài đặt> Quyền> Điện thoại.");
			// Holds the same text as app__googlePlayNotSupported under a separate key, so changing
			// one does not change the other.
			loc_strings.Add("app__NoGooglePlay", "Thiết bị này không hỗ trợ Dịch vụ của Google Play");
			loc_strings.Add("app__404", "Rất tiếc, không thể tìm thấy trang đó.");

			#endregion

			#region android


			loc_strings.Add("android__wirelessSettings", "Cài đặt không dây");
			loc_strings.Add("android__updateGooglePlay", "Cần có phiên bản Google Play Services mới hơn để sử dụng ứng dụng này. Bạn có muốn cập nhật Dịch vụ Google Play ngay bây giờ không?");
			loc_strings.Add("android__refresh", "Làm tươi");
			loc_strings.Add("android__openNavigationDrawer", "Mở ngăn điều hướng");
			#endregion

			#region  RCTextUtils

			loc_strings.Add("RCTextUtils__ThisContentContainsLinks", "Nội dung này có chứa liên kết. Vuốt xuống để bắt đầu tương tác với các liên kết đó.");
			// {0} receives the text of the selected link and sits mid-sentence before the full
			// stop.
			loc_strings.Add("RCTextUtils__SelectedLinkDoubleTapToActivate", "Bạn đã chọn một liên kết với văn bản: {0}. Nhấn đúp để kích hoạt.");
			#endregion

			#region alert

			// {0} is filled with the email address the user is asked to write to.
			loc_strings.Add("alert__noEmails", "Thiết bị của bạn không thể gửi email. Vui lòng gửi email cho {0} để báo cáo sự cố này. Cảm ơn!");
			#endregion

			#region android

			// Uses &quot; entities like the key above at 37, so it only renders correctly where
			// the text is treated as HTML.
			loc_strings.Add("android__deviceNotSupportedReport", "Thiết bị này không được hỗ trợ. Vui lòng nhấp vào &quot;Báo cáo sự cố này&quot; để gửi email cho chúng tôi về điều này. Cảm ơn!");
			loc_strings.Add("android__deviceNotSupported", "Thiết bị này không được hỗ trợ.");
			#endregion

			#region notifications
			// Regions such as notifications, app, feedback and alert appear again further down.
			// They only fold the editor view, so where an entry sits has no effect on the
			// dictionary or on lookups.
			loc_strings.Add("notifications__enabled", "Đã bật");


			#endregion

			#region app


			loc_strings.Add("app__rateUs", "Đánh giá chúng tôi");

			#endregion

			#region feedback

			loc_strings.Add("feedback__iAccept", "tôi chấp nhận");

			#endregion

			#region app


			loc_strings.Add("app__noPermissionToAccessPhotos", "Ứng dụng này không có quyền truy cập ảnh của bạn. Để khắc phục sự cố này, hãy mở ứng dụng Cài đặt, chọn &quot;Bảo mật&quot; và sau đó &quot;Ảnh&quot;. Đảm bảo chuyển đổi bên cạnh tên ứng dụng này được bật.");

			#endregion

			#region feedback

			loc_strings.Add("feedback__reporting", "Đang báo cáo sự cố ...");

			#endregion

			#region app


			loc_strings.Add("app__phone", "Điện thoại");
			loc_strings.Add("app__signUpForService", "Đăng ký dịch vụ");

			#endregion

			#region alert

			loc_strings.Add("alert__errorTitle", "lỗi");

			#endregion

			#region confirm

			// Starts with {0}, so the caller's first argument forms the opening sentence and this
			// fixed text follows it after a space.
			loc_strings.Add("confirm__errorEmptyZone__Description", "{0} Nếu bạn tin rằng điều này không chính xác, vui lòng cho chúng tôi biết để chúng tôi có thể giúp giải quyết vấn đề.");

			#endregion

			#region app


			loc_strings.Add("app__okay", "đuợc");

			#endregion

			#region feedback

			loc_strings.Add("feedback__loadingOptions", "Đang tải tùy chọn ...");

			#endregion

			#region app


			loc_strings.Add("app__noPermissionToAccessCamera", "Ứng dụng này không có quyền truy cập vào máy ảnh của bạn. Để khắc phục sự cố này, mở ứng dụng Cài đặt, chọn &quot;Bảo mật&quot; và sau đó &quot;Camera&quot;. Đảm bảo chuyển đổi bên cạnh tên ứng dụng này được bật.");

			#endregion

			#region alert

			loc_strings.Add("alert__fatalErrorMsg", "Ồ không! Chúng tôi gặp phải vấn đề. Vui lòng báo cáo cho chúng tôi và chúng tôi sẽ khắc phục nó càng sớm càng tốt!");

			#endregion

			#region android

			loc_strings.Add("android__problemLaunchingGmaps", "Đã xảy ra sự cố khi khởi chạy Google Maps. Hãy chắc chắn rằng nó đã được cài đặt và thử lại.");
			loc_strings.Add("android__closeNavigationDrawer", "Đóng ngăn điều khiển điều hướng");

			#endregion

			#region alert

			loc_strings.Add("alert__fatalErrorBody", "Ứng dụng gặp phải lỗi nghiêm trọng. Hãy sửa nó! Cảm ơn.");

			#endregion

			#region permissions

			loc_strings.Add("permissions__title", "Cho phép quyền");
			// The keys in this block do not follow the section__name pattern
			// (enable__permissions_camera sits under the permissions region), so lookups must use
			// these exact forms.
			loc_strings.Add("enable__permissions_camera", "Vui lòng bật quyền lưu trữ / máy ảnh trong cài đặt Android của bạn.");
			loc_strings.Add("enable__permissions_location", "Vui lòng kích hoạt quyền vị trí trong cài đặt Android của bạn.");
			#endregion
			#region address

			// {0} is filled with the new address, placed mid-sentence just before the full stop.
			loc_strings.Add("address__changed", "Thông báo của bạn (nếu được bật) đã được cập nhật để phản ánh địa chỉ mới của bạn: {0}. Bạn có thể định cấu hình thông báo của mình trong Cài đặt hoặc tìm kiếm một địa chỉ khác để cập nhật thông báo cho địa chỉ đó.");
			#endregion
			#region app

			loc_strings.Add("app__selectFromGallery", "chọn từ thư viện");
			// The prefix is cognito although the entry sits in the app region; the region label
			// has no bearing on the key.
			loc_strings.Add("cognito__welcome", "Chào mừng bạn");

			loc_strings.Add("placeholder__pageHeader", "Nhập địa chỉ của bạn");
			loc_strings.Add("app__or", "Hoặc là");
			// Keys from here on use a single underscore after app, as in
			// app_external_browser_title. They are distinct from any app__ key of a similar name.
			loc_strings.Add("app_external_browser_title", "Ứng dụng sẽ được mở trong trình duyệt bên ngoài, bạn có muốn tiếp tục không?");
			loc_strings.Add("app_required_field_label", "Các trường này là bắt buộc");
			loc_strings.Add("app_enablePhonePermission", "Bật quyền đối với điện thoại, sau đó làm mới ứng dụng để xem bản đồ");

			// Photo limit alert
			loc_strings.Add("app_photo_limit_reached_title", "Đã đạt đến giới hạn ảnh");
			// {0} is the maximum photo count. For example, 3 gives "tối đa 3 ảnh".
			loc_strings.Add("app_photo_limit_reached_message", "Bạn chỉ có thể đính kèm tối đa {0} ảnh. Vui lòng xóa ảnh trước khi thêm ảnh khác.");

			// Missing photos alert
			loc_strings.Add("app_photo_required_title", "Yêu cầu hình ảnh");
			// {0} is the minimum number of photos the user must pick before uploading.
			loc_strings.Add("app_photo_required_message", "Vui lòng chọn ít nhất {0} ảnh để tải lên");

			loc_strings.Add("app__photos", "Hình ảnh");

			loc_strings.Add("custom_photos_access_denied_error_title", "Không có quyền truy cập ảnh");
			loc_strings.Add("custom_photos_access_denied_error_message", "Bạn chưa cấp cho ứng dụng này quyền truy cập vào ảnh của bạn. Vui lòng kích hoạt quyền truy cập trong Cài đặt iOS");
			loc_strings.Add("app__photos_select_title", "Chọn ảnh");
			loc_strings.Add("app__photos_limited_access_message", "Bạn có quyền truy cập hạn chế vào thư viện ảnh. Bạn có muốn tiếp tục sử dụng lựa chọn hiện tại, chọn thêm ảnh hay đi tới cài đặt để cho phép truy cập vào tất cả ảnh không?");
			loc_strings.Add("app__photos_continue", "Tiếp tục");
			loc_strings.Add("app__photos_select_more", "Chọn thêm ảnh");
			loc_strings.Add("ios_device_no_camera", "Không có camera thiết bị nào");

			// Multiline text size limiter
			loc_strings.Add("multiline_max_length", "Bạn còn lại {0} ký tự");
			#endregion
			#region alert

			// This is the final entry added, and the constructor ends right after it.
			loc_strings.Add("alert__invalidDate", "Ngày bạn chọn không có sẵn");
			#endregion
		}
	}
}

/*
 * Provides Korean text for the app's localization through a Locale subclass. It reports the
 * language tag "ko", returns a matching Java.Util.Locale for Java-bound APIs, and fills the
 * inherited loc_strings table with Korean text keyed by resource identifiers. The constructor does
 * all of the work, so the table is complete as soon as an instance exists and nothing else has to
 * be called first. The two properties return values built from the same tag and need no other
 * state. Most keys follow a section__name pattern, and many values hold numbered placeholders that
 * callers must fill in order.
 */
using System.Collections.Generic;
using Java.Util;

namespace LansaLio.Shared
{
	/// <summary>
	/// Internal, so only code inside this assembly can create it. The class touches only three
	/// inherited members: it overrides BCP47 and JavaLocale and assigns loc_strings. Everything
	/// else comes from Locale unchanged.
	/// </summary>
	internal class Localization_ko : Locale
	{
		/// <summary>
		/// The tag is a bare primary-language subtag with no region, for example "ko" rather than
		/// "ko-KR". It must stay the same as the string passed to the Java locale below, or the two
		/// properties would describe different languages.
		/// </summary>
		public override string BCP47
		{
			get
			{
				// This is a literal constant, so every read returns the same two-letter value.
				return "ko";
			}
		}
		/// <summary>
		/// Gives the Java-side view of the same language, for APIs that take a java.util.Locale
		/// instead of a tag string.
		/// </summary>
		public override Java.Util.Locale JavaLocale
		{
			get
			{
				// Each read of the property creates a new object and does not cache one. Two reads
				// therefore never return the same reference, and callers who need to compare them
				// should compare by value.
				return new Java.Util.Locale("ko");
			}
		}

		/// <summary>
		/// The base constructor runs first. Anything it stores in loc_strings is then replaced
		/// entirely by the table built here, not merged with it, so any entry missing from this
		/// dictionary is also missing from this locale.
		/// </summary>
		public Localization_ko(): base()
		
		{
			// That is only a second reference to this same instance. Assigning through it is
			// exactly the same as assigning this.loc_strings.
			var That=this;
			// The collection initializer calls Add once for each pair. A repeated key would throw
			// ArgumentException during construction, and no instance would be created, so keys
			// must stay unique. The default comparer is case-sensitive, so keys differing only in
			// case count as separate entries. In the verbatim strings a doubled quote yields one
			// quote, so href=""{0}"" becomes href="{0}". The {0} and {1} markers are
			// composite-format indexes, and one index may appear twice: in
			// search__noService__otherSite a single argument fills both spots.
			That.loc_strings = new Dictionary<string, string>(){
			{
			"validator__emailInvalid__Email", @"'{0}'은(는) 유효한 이메일 주소가 아닌 것 같습니다."
			},
			{
			"search__example__HrefAddress", @"<i>예시: <a href=""{0}"">{1}</a></i>"
			},
			{
			"app__openInGoogleMaps", @"Google Maps에서 열기"
			},
			{
			"app__miniPrivacy", @"LansaLio는 절대 제3자에게 귀하의 정보를 공유하지 않습니다."
			},
			{
			"app__googlePlayDisabled", @"Google Play Service가 현재 비활성화되어 있습니다. 이 앱을 계속 사용하시려면 활성화해주세요."
			},
			{
			"android__problemLaunchingGmaps", @"Google Maps를 실행하는 데 문제가 있었습니다. 설치되었는지 확인하시고 다시 시도하세요."
			},
			{
			"validator__emailMismatch", @"두 이메일 주소가 일치하지 않습니다."
			},
			{
			"RCTextUtils__SelectedLinkDoubleTapToActivate", @"텍스트가 {0} 인 링크를 선택했습니다. 활성화하려면 두 번 탭합니다."
			},
			{
			"app__noPermissionToAccessPhotos", @"카메라에 대한 접근 권한이 없습니다. 설정을 변경하시려면 설정 앱의 ""개인 정보 보호""에서 ""사진""로 이동하세요. 본 앱 옆의 스위치를 활성화하시기 바랍니다."
			},
			{
			"app__likeToLeaveUsFeedback", @"저희에게 피드백을 주시겠습니까?"
			},
			{
			"search__found", @"귀하의 수거 캘린더를 찾았습니다."
			},
			{
			"alert__fatalErrorMsg", @"이런! 문제가 발생했습니다. 저희에게 보고해주시면 가능한 한 빨리 고쳐드리겠습니다!"
			},
			{
			"app__nowSetUpDayOf__Time", @"수거날 {0}에  수거 미리 알림을 받게 설정했습니다."
			},
			{
			"app__no", @"아니요"
			},
			{
			"validator__itemMissing", @"적어도 한 개의 물건을 선택해야 합니다"
			},
			{
			"android__closeNavigationDrawer", @"내비게이션 창 닫기"
			},
			{
			"app__okay", @"확인"
			},
			{
			"app__googlePlayNotSupported", @"이 기기는 Google Play Services를 지원하지 않습니다"
			},
			{
			"search__noService__otherSite", @"하지만 주소가 {0} 제공입니다. {0} 웹사이트에서 일정을 받으시겠습니까?"
			},
			{
			"alert__errorTitle", @"오류"
			},
			{
			"app__notification", @"알림"
			},
			{
			"app__locationDisabled", @"죄송하지만 위치 서비스가 활성화되어 있지 않습니다."
			},
			{
			"validator__emailMissing", @"유효한 이메일 주소를 입력하셔야 합니다."
			},
			{
			"android__deviceNotSupportedReport", @"지원되지 않는 기기입니다. '이 문제 보고'를 클릭하시고 이메일을 보내주세요. 감사합니다!"
			},
			{
			"search__enterAddress", @"검색창에 주소를 입력하세요."
			},
			{
			"app__loading", @"불러오는 중..."
			},
			{
			"search__title", @"수거 날짜가 언제인가요?"
			},
			{
			"alert__noEmails", @"기기에서 이메일을 보낼 수 없습니다. {0}으로 이메일을 보내서 이 문제를 신고해주세요. 감사합니다!"
			},
			{
			"app__nowSetUpReminders", @"지금 알림을 받기 위해 준비하고 있습니다"
			},
			{
			"app__noPermissionToAccessCamera", @"카메라에 대한 접근 권한이 없습니다. 설정을 변경하시려면 설정 앱의 ""개인 정보 보호""에서 ""카메라""로 이동하세요. 본 앱 옆의 스위치를 활성화하시기 바랍니다."
			},
			{
			"search__noService__otherApp", @"하지만 주소가 {0} 제공입니다. {0}을(를) 위해 앱을 설치하시겠습니까?"
			},
			{
			"android__refresh", @"새로고침"
			},
			{
			"app__onlySupportedOnSearchPage", @"검색 페이지에서만 지원됩니다"
			},
			{
			"app__genericNotificationsSuccess", @"이제 가입되어 서비스에 대한 중요한 알림을 받을 수 있습니다."
			},
			{
			"search__problemFindingAddress", @"문제 찾기 일정"
			},
			{
			"RCTextUtils__ThisContentContainsLinks", @"이 콘텐츠에는 링크가 포함되어 있습니다. 아래로 스 와이프하여 해당 링크와 상호 작용을 시작하십시오."
			},
			{
			"app__notFound", @"찾을 수 없었습니다"
			},
			{
			"app__locationNoPermission", @"위치를 사용할 권한을 이 앱에 부여하지 않으셨습니다."
			},
			{
			"app__openInMaps", @"지도에서 열기"
			},
			{
			"android__deviceNotSupported", @"지원되지 않는 기기입니다."
			},
			{
			"app__nowSetUpDayBefore__Time", @"수거날, 수거 전인 {0}에  미리 알림을 받게 설정했습니다."
			},
			{
			"app__howToStop", @"이들 알리미를 변경하거나 멈추시고 싶으시면, ""더 보기"" (세 개의 점으로 표시됨) 탭을 선택하시고, ""알림""을 선택해 주세요."
			},
			{
			"app__phone", @"전화"
			},
			{
			"alert__fatalErrorBody", @"앱에서 치명적인 오류가 발생했습니다. 고쳐주세요! 감사합니다."
			},
			{
			"app__problemLoadingPlace", @"장소 불러오기 오류."
			},
			{
			"app__loveUsingThisApp", @"이 앱이 유용하다고 생각하세요?"
			},
			{
			"app__quantity", @"양: {0}"
			},
			{
			"android__updateGooglePlay", @"이 앱을 사용하려면 새로운 버전의 Google Play Service가 필요합니다. 지금 Google Play Service를 업데이트하시겠습니까?"
			},
			{
			"app__quit", @"종료"
			},
			{
			"android__openNavigationDrawer", @"내비게이션 창 열기"
			},
			{
			"app__rateUs", @"평가해 주십시오"
			},
			{
			"android__wirelessSettings", @"무선 설정"
			},
			{
			"app__remindYouInAnHour", @"한 시간 후에 다시 알려드리겠습니다."
			},
			{
			"app__404", @"죄송하지만 페이지를 찾을 수 없었습니다."
			},
			{
			"app__reportProblem", @"문제사항 보고하기"
			},
			{
			"app__NoGooglePlay", @"이 기기는 Google Play Services를 지원하지 않습니다"
			},
			{
			"app__androidMapPermission", @"최근 Android 업데이트로 인해 이제 이 위치에 대한 지도를 표시하려면 기기의 전화에 대한 액세스를 허용해야 합니다. 설정 > 권한 > 전화에서 찾을 수 있습니다."
			},
			{
			"app__requestingPickup", @"수거 요청 중..."
			},
			{
			"app__appSelect", @"선택"
			},
			{
			"app__results", @"결과"
			},
			{
			"app__back", @"돌아가기"
			},
			{
			"app__done", @"끝난"
			},
			{
			"app__retry", @"재시도"
			},
			{
			"app__badLink", @"링크를 열 수 없었습니다."
			},
			{
			"app__schedule", @"일정"
			},
			{
			"app__cancel", @"취소"
			},
			{
			"app__search", @"검색"
			},
			{
			"app__chooseExisting", @"존재하는 것 중 선택"
			},
			{
			"app__select", @"선택하세요..."
			},
			{
			"app__clearPhoto", @"사진 지우기"
			},
			{
			"app__selectItems__", @"물건 선택:"
			},
			{
			"app__collectionReminders", @"수거 미리 알림"
			},
			{
			"app__selectOption", @"옵션을 선택해 주세요:"
			},
			{
			"app__comments", @"의견"
			},
			{
			"app__sendEmail", @"이메일 보내기"
			},
			{
			"app__couldnTFindYourLocation", @"위치를 찾을 수 없었습니다"
			},
			{
			"app__displayMap", @"지도 표시?"
			},
			{
			"app__receiveNotifications", @"알림 받기"
			},
			{
			"app__androidPushNotificationPermission", @"최근 Android 업데이트로 인해 이제 알림을 받으려면 권한이 필요합니다. 이는 설정 > 권한 > 알림에서 활성화할 수 있습니다."
			},
			{
			"app__signUpForService", @"서비스 가입하기"
			},
			{
			"app__enterInformation__", @"정보 입력:"
			},
			{
			"app__snooze", @"스누즈"
			},
			{
			"app__enterValidEmailAddress", @"유효한 이메일주소를 입력해주세요: {0}"
			},
			{
			"app__success", @"성공"
			},
			{
			"app__enterValidValue", @"유효한 값을 입력해주세요: {0}"
			},
			{
			"app__takePhoto", @"사진 찍기"
			},
			{
			"app__enterValueFor", @"값을 입력해주세요: {0}"
			},
			{
			"app__thankYouForRequest", @"요청해 주셔서 감사합니다."
			},
			{
			"app__errorDeterminingLocation", @"위치 파악 오류"
			},
			{
			"app__yes", @"예"
			},
			{
			"app__errorRegisteringPushNotifications", @"푸시 알림 등록 중 오류"
			},
			{
			"calendar__importantMessage", @"중요한 메시지"
			},
			{
			"app__feedback", @"피드백"
			},
			{
			"calendar__itemsCollected__", @"수거되는 물건:"
			},
			{
			"app__findOutWhereToRecycleItem", @"물건 재활용 장소 알아내기"
			},
			{
			"calendar__nextCollection", @"다음 수거"
			},
			{
			"app__findingYourLocation", @"위치 찾는 중..."
			},
			{
			"calendar__upcomingHolidays", @"곧 있을 휴일"
			},
			{
			"confirm__errorEmptyZone__Description", @"{0} 이것이 잘못되었다고 생각하시면, 이 문제 해결을 도울 수 있도록 저희에게 알려주십시오."
			},
			{
			"confirm__errorNotIn__City", @"죄송합니다. 주소를 찾지 못했습니다. 이 문제를 해결할 수 있도록 몇 가지 세부 정보를 작성하십시오.  "
			},
			{
			"confirm__pleaseConfirm", @"주소를 확인하세요:"
			},
			{
			"error__incorrectLocation", @"부정확한 위치"
			},
			{
			"error__network", @"기기의 네트워크 연결이 끊겼거나 웹사이트가 이용 불가능한 상태인 것 같습니다. 네트워크에 연결하시고 다시 시도하세요."
			},
			{
			"error__networkTitle", @"네트워크 오류"
			},
			{
			"feedback__comments__", @"코멘트:"
			},
			{
			"feedback__confirmation", @"확인"
			},
			{
			"feedback__email", @"이메일"
			},
			{
			"feedback__exampleEmail", @"you@domain.com"
			},
			{
			"feedback__feedbackImageError", @"이미지 첨부 중 오류"
			},
			{
			"feedback__iAccept", @"수락합니다"
			},
			{
			"feedback__loadingOptions", @"옵션 불러오는 중..."
			},
			{
			"feedback__pleaseEnterSomeComments", @"코멘트를 입력해 주세요."
			},
			{
			"feedback__reportAProblem", @"문제 보고하기"
			},
			{
			"feedback__reporting", @"문제 보고 중..."
			},
			{
			"feedback__send", @"보내기"
			},
			{
			"feedback__thankYouMessage", @"피드백 감사드립니다! 가능한 한 빨리 답변을 드리겠습니다."
			},
			{
			"feedback__whatKindOfProblem", @"어떤 문제를 보고하고 싶으신가요?"
			},
			{
			"menu__actions", @"작업"
			},
			{
			"app__goToSettings", @"설정으로 바로 가기"
			},
			{
			"menu__confirmation", @"확인"
			},
			{
			"menu__findNewAddress", @"새 주소 찾기"
			},
			{
			"menu__home", @"홈"
			},
			{
			"menu__mySchedule", @"내 일정"
			},
			{
			"menu__notifications", @"알림"
			},
			{
			"menu__requestPickup", @"수거 요청하기"
			},
			{
			"menu__settings", @"설정"
			},
			{
			"notifications__enableOrDisable", @"앱 미리 알림을 활성화하거나 비활성화하세요."
			},
			{
			"notifications__enabled", @"활성화됨"
			},
			{
			"notifications__noSettingsAvailable", @"설정 없음"
			},
			{
			"notifications__pushNotAllowed", @"이 앱에 푸시 알림이 허용되지 않았습니다."
			},
			{
			"notifications__tabName", @"알림"
			},
			{
			"notifications__weCanRemindYou", @"수거 당일 혹은 전날에 미리 알려드립니다."
			},
			{
			"rap__gettingPickupItems", @"수거 물건 정리 중..."
			},
			{
			"rap__items", @"물건"
			},
			{
			"reminder__day", @"요일"
			},
			{
			"reminder__dayBefore", @"수거 전날"
			},
			{
			"reminder__dayOf", @"수거 날짜"
			},
			{
			"reminder__time", @"시간"
			},
			{
			"search__addressPostalProblem", @"우편 번호 대신 주소로 검색하십시오."
			},
			{
			"search__addressProblem", @"주소를 찾는 데 문제가 있었습니다. 이 문제를 가능한 한 빨리 고칠 수 있도록 보고하시겠습니까?"
			},
			{
			"search__addressPostalNoFoundTitle", @"우편 번호를 찾을 수 없음"
			},
			{
			"search__addressPostalNoFoundMessage", @"시스템에 입력 한 우편 번호를 찾을 수 없습니다. Surrey에 거주하는 경우 문제를 해결할 수 있도록 알려주십시오."
			},
			{
			"search__confirm", @"확인"
			},
			{
			"search__confirmErrorNoPickups", @"죄송하지만, 그 주소에 대한 수거 날짜를 찾을 수 없었습니다. 이것이 잘못되었다고 생각하시면, 이 문제 해결을 도울 수 있도록 저희에게 알려주십시오.  "
			},
			{
			"search__description", @"수거 일정을 알아보세요. 시작하시려면 주소를 검색하세요."
			},
			{
			"permissions__title", @"권한 사용"
			},
			{
			"enable__permissions_camera", @"Android 설정에서 저장 / 카메라 권한을 활성화하십시오."
			},
			{
			"enable__permissions_location", @"Android 설정에서 위치 권한을 활성화하십시오."
			},
			{
			"address__changed", @"알림 (사용 설정된 경우)이 새 주소 ({0})를 반영하도록 업데이트되었습니다. 설정에서 알림을 구성하거나 다른 주소를 검색하여 해당 주소로 알림을 업데이트 할 수 있습니다."
			},
			{
			"app__selectFromGallery", @"갤러리에서 선택"
			},
			{
			"cognito__welcome", @"어서 오십시오"
			},
			{
			"placeholder__pageHeader", @"주소 입력"
			},
			{
			"app__or", @"또는"
			},
			{
			"app_external_browser_title", @"앱이 외부 브라우저에서 열릴 것입니다. 계속하시겠습니까?"
			},
			{
			"app_required_field_label", @"이 필드는 필수 항목입니다."
			},
			{
			"app_enablePhonePermission", @"전화 권한을 활성화한 다음 앱을 새로고침하여 지도를 봅니다."
			},
			{
			"app_photo_limit_reached_title", @"사진 한도 도달"
			},
			{
			"app_photo_limit_reached_message", "사진은 최대 {0}장까지만 첨부할 수 있습니다. 다른 사진을 추가하기 전에 사진을 삭제하세요.ង\u200Bទៀត។"
			},
			{
			"app_photo_required_title", @"이미지 필요"
			},
			{
			"app_photo_required_message", @"업로드할 사진을 {0}개 이상 선택하세요."
			},
			{
			"app__photos", @"사진"
			},
			{
			"custom_photos_access_denied_error_title", @"사진 액세스 권한 없음"
			},
			{
			"custom_photos_access_denied_error_message", @"이 앱에 사진에 대한 액세스 권한을 부여하지 않았습니다. iOS 설정에서 액세스를 활성화하십시오"
			},
			{
			"app__photos_select_title", @"사진 선택"
			},
			{
			"app__photos_limited_access_message", @"사진 라이브러리에 대한 액세스가 제한되어 있습니다. 현재 선택 항목을 계속 사용하시겠습니까, 더 많은 사진을 선택하시겠습니까, 아니면 모든 사진에 대한 액세스를 허용하도록 설정으로 이동하시겠습니까?"
			},
			{
			"app__photos_continue", @"계속하다"
			},
			{
			"app__photos_select_more", @"더 많은 사진 선택"
			},
			{
			"ios_device_no_camera", @"ਕੋਈ ਡਿਵਾਈਸ ਕੈਮਰਾ ਉਪਲਬਧ ਨਹੀਂ ਹੈ"
			},
			{
			"multiline_max_length", @"{0}자 남음"
			},
			{
			"alert__invalidDate", @"선택한 날짜는 사용할 수 없습니다."
			}
			

			};

			     
		}
	}
}

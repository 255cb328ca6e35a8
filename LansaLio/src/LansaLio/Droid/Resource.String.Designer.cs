#pragma warning disable 1591

namespace LansaLio.Droid {
	
	
	/// <summary>
	///  Auto-generated class, do not modify
	/// </summary>
	public partial class Resource {
		
		public class String {
			
			public const int abc_action_bar_home_description = 2131689476;
			
			public const int abc_action_bar_up_description = 2131689477;
			
			public const int abc_action_menu_overflow_description = 2131689478;
			
			public const int abc_action_mode_done = 2131689479;
			
			public const int abc_activitychooserview_choose_application = 2131689481;
			
			public const int abc_activity_chooser_view_see_all = 2131689480;
			
			public const int abc_capital_off = 2131689482;
			
			public const int abc_capital_on = 2131689483;
			
			public const int abc_menu_alt_shortcut_label = 2131689484;
			
			public const int abc_menu_ctrl_shortcut_label = 2131689485;
			
			public const int abc_menu_delete_shortcut_label = 2131689486;
			
			public const int abc_menu_enter_shortcut_label = 2131689487;
			
			public const int abc_menu_function_shortcut_label = 2131689488;
			
			public const int abc_menu_meta_shortcut_label = 2131689489;
			
			public const int abc_menu_shift_shortcut_label = 2131689490;
			
			public const int abc_menu_space_shortcut_label = 2131689491;
			
			public const int abc_menu_sym_shortcut_label = 2131689492;
			
			public const int abc_prepend_shortcut_label = 2131689493;
			
			public const int abc_searchview_description_clear = 2131689495;
			
			public const int abc_searchview_description_query = 2131689496;
			
			public const int abc_searchview_description_search = 2131689497;
			
			public const int abc_searchview_description_submit = 2131689498;
			
			public const int abc_searchview_description_voice = 2131689499;
			
			public const int abc_search_hint = 2131689494;
			
			public const int abc_shareactionprovider_share_with = 2131689500;
			
			public const int abc_shareactionprovider_share_with_application = 2131689501;
			
			public const int abc_toolbar_collapse_description = 2131689502;
			
			public const int acc_label_card_number = 2131689503;
			
			public const int acc_label_expiry_date = 2131689504;
			
			public const int acc_label_zip = 2131689505;
			
			public const int acc_label_zip_short = 2131689506;
			
			public const int address_city_required = 2131689508;
			
			public const int address_county_required = 2131689509;
			
			public const int address_label_address = 2131689510;
			
			public const int address_label_address_line1 = 2131689511;
			
			public const int address_label_address_line1_optional = 2131689512;
			
			public const int address_label_address_line2 = 2131689513;
			
			public const int address_label_address_line2_optional = 2131689514;
			
			public const int address_label_address_optional = 2131689515;
			
			public const int address_label_apt = 2131689516;
			
			public const int address_label_apt_optional = 2131689517;
			
			public const int address_label_city = 2131689518;
			
			public const int address_label_city_optional = 2131689519;
			
			public const int address_label_country = 2131689520;
			
			public const int address_label_county = 2131689521;
			
			public const int address_label_county_optional = 2131689522;
			
			public const int address_label_name = 2131689523;
			
			public const int address_label_name_optional = 2131689524;
			
			public const int address_label_phone_number = 2131689525;
			
			public const int address_label_phone_number_optional = 2131689526;
			
			public const int address_label_postal_code = 2131689527;
			
			public const int address_label_postal_code_optional = 2131689528;
			
			public const int address_label_postcode = 2131689529;
			
			public const int address_label_postcode_optional = 2131689530;
			
			public const int address_label_province = 2131689531;
			
			public const int address_label_province_optional = 2131689532;
			
			public const int address_label_region_generic = 2131689533;
			
			public const int address_label_region_generic_optional = 2131689534;
			
			public const int address_label_state = 2131689535;
			
			public const int address_label_state_optional = 2131689536;
			
			public const int address_label_zip_code = 2131689537;
			
			public const int address_label_zip_code_optional = 2131689538;
			
			public const int address_label_zip_postal_code = 2131689539;
			
			public const int address_label_zip_postal_code_optional = 2131689540;
			
			public const int address_name_required = 2131689541;
			
			public const int address_phone_number_required = 2131689542;
			
			public const int address_postal_code_invalid = 2131689543;
			
			public const int address_postcode_invalid = 2131689544;
			
			public const int address_province_required = 2131689545;
			
			public const int address_region_generic_required = 2131689546;
			
			public const int address_required = 2131689547;
			
			public const int address_shipping_address = 2131689548;
			
			public const int address_state_required = 2131689549;
			
			public const int address_zip_invalid = 2131689550;
			
			public const int address_zip_postal_invalid = 2131689551;
			
			public const int add_card = 2131689507;
			
			public const int alert__errorTitle = 2131689552;
			
			public const int alert__fatalErrorBody = 2131689553;
			
			public const int alert__fatalErrorMsg = 2131689554;
			
			public const int alert__noEmails = 2131689555;
			
			public const int amex_short = 2131689556;
			
			public const int android__closeNavigationDrawer = 2131689557;
			
			public const int android__deviceNotSupported = 2131689558;
			
			public const int android__deviceNotSupportedReport = 2131689559;
			
			public const int android__openNavigationDrawer = 2131689560;
			
			public const int android__problemLaunchingGmaps = 2131689561;
			
			public const int android__refresh = 2131689562;
			
			public const int android__updateGooglePlay = 2131689563;
			
			public const int android__wirelessSettings = 2131689564;
			
			public const int appbar_scrolling_view_behavior = 2131689633;
			
			public const int ApplicationName = 2131689472;
			
			public const int app_name = 2131689632;
			
			public const int app__404 = 2131689565;
			
			public const int app__androidMapPermission = 2131689567;
			
			public const int app__appSelect = 2131689568;
			
			public const int app__back = 2131689569;
			
			public const int app__badLink = 2131689570;
			
			public const int app__cancel = 2131689571;
			
			public const int app__chooseExisting = 2131689572;
			
			public const int app__clearPhoto = 2131689573;
			
			public const int app__collectionReminders = 2131689574;
			
			public const int app__comments = 2131689575;
			
			public const int app__couldnTFindYourLocation = 2131689576;
			
			public const int app__displayMap = 2131689577;
			
			public const int app__enterInformation__ = 2131689578;
			
			public const int app__enterValidEmailAddress = 2131689579;
			
			public const int app__enterValidValue = 2131689580;
			
			public const int app__enterValueFor = 2131689581;
			
			public const int app__errorDeterminingLocation = 2131689582;
			
			public const int app__errorRegisteringPushNotifications = 2131689583;
			
			public const int app__feedback = 2131689584;
			
			public const int app__findingYourLocation = 2131689586;
			
			public const int app__findOutWhereToRecycleItem = 2131689585;
			
			public const int app__genericNotificationsSuccess = 2131689587;
			
			public const int app__googlePlayDisabled = 2131689589;
			
			public const int app__googlePlayNotSupported = 2131689590;
			
			public const int app__goToSettings = 2131689588;
			
			public const int app__howToStop = 2131689591;
			
			public const int app__likeToLeaveUsFeedback = 2131689592;
			
			public const int app__loading = 2131689593;
			
			public const int app__locationDisabled = 2131689594;
			
			public const int app__locationNoPermission = 2131689595;
			
			public const int app__loveUsingThisApp = 2131689596;
			
			public const int app__miniPrivacy = 2131689597;
			
			public const int app__no = 2131689598;
			
			public const int app__NoGooglePlay = 2131689566;
			
			public const int app__noPermissionToAccessCamera = 2131689599;
			
			public const int app__noPermissionToAccessPhotos = 2131689600;
			
			public const int app__notFound = 2131689601;
			
			public const int app__notification = 2131689602;
			
			public const int app__nowSetUpDayBefore__Time = 2131689603;
			
			public const int app__nowSetUpDayOf__Time = 2131689604;
			
			public const int app__nowSetUpReminders = 2131689605;
			
			public const int app__okay = 2131689606;
			
			public const int app__onlySupportedOnSearchPage = 2131689607;
			
			public const int app__openInGoogleMaps = 2131689608;
			
			public const int app__openInMaps = 2131689609;
			
			public const int app__phone = 2131689610;
			
			public const int app__problemLoadingPlace = 2131689611;
			
			public const int app__quantity = 2131689612;
			
			public const int app__quit = 2131689613;
			
			public const int app__rateUs = 2131689614;
			
			public const int app__remindYouInAnHour = 2131689615;
			
			public const int app__reportProblem = 2131689616;
			
			public const int app__requestingPickup = 2131689617;
			
			public const int app__results = 2131689618;
			
			public const int app__retry = 2131689619;
			
			public const int app__schedule = 2131689620;
			
			public const int app__search = 2131689621;
			
			public const int app__select = 2131689622;
			
			public const int app__selectItems__ = 2131689623;
			
			public const int app__selectOption = 2131689624;
			
			public const int app__sendEmail = 2131689625;
			
			public const int app__signUpForService = 2131689626;
			
			public const int app__snooze = 2131689627;
			
			public const int app__success = 2131689628;
			
			public const int app__takePhoto = 2131689629;
			
			public const int app__thankYouForRequest = 2131689630;
			
			public const int app__yes = 2131689631;
			
			public const int area = 2131689634;
			
			public const int bottomsheet_action_expand_halfway = 2131689636;
			
			public const int bottom_sheet_behavior = 2131689635;
			
			public const int calendar__importantMessage = 2131689637;
			
			public const int calendar__itemsCollected__ = 2131689638;
			
			public const int calendar__nextCollection = 2131689639;
			
			public const int calendar__upcomingHolidays = 2131689640;
			
			public const int card_number_hint = 2131689641;
			
			public const int character_counter_content_description = 2131689642;
			
			public const int character_counter_overflowed_content_description = 2131689643;
			
			public const int character_counter_pattern = 2131689644;
			
			public const int chip_text = 2131689645;
			
			public const int clear_text_end_icon_content_description = 2131689646;
			
			public const int common_google_play_services_enable_button = 2131689648;
			
			public const int common_google_play_services_enable_text = 2131689649;
			
			public const int common_google_play_services_enable_title = 2131689650;
			
			public const int common_google_play_services_install_button = 2131689651;
			
			public const int common_google_play_services_install_text = 2131689652;
			
			public const int common_google_play_services_install_title = 2131689653;
			
			public const int common_google_play_services_notification_channel_name = 2131689654;
			
			public const int common_google_play_services_notification_ticker = 2131689655;
			
			public const int common_google_play_services_unknown_issue = 2131689656;
			
			public const int common_google_play_services_unsupported_text = 2131689657;
			
			public const int common_google_play_services_update_button = 2131689658;
			
			public const int common_google_play_services_update_text = 2131689659;
			
			public const int common_google_play_services_update_title = 2131689660;
			
			public const int common_google_play_services_updating_text = 2131689661;
			
			public const int common_google_play_services_wear_update_text = 2131689662;
			
			public const int common_open_on_phone = 2131689663;
			
			public const int common_signin_button_text = 2131689664;
			
			public const int common_signin_button_text_long = 2131689665;
			
			public const int com_crashlytics_android_build_id = 2131689647;
			
			public const int confirm__errorEmptyZone__Description = 2131689666;
			
			public const int confirm__errorNotIn__City = 2131689667;
			
			public const int confirm__pleaseConfirm = 2131689668;
			
			public const int copy_toast_msg = 2131689669;
			
			public const int cvc_amex_hint = 2131689670;
			
			public const int cvc_multiline_helper = 2131689671;
			
			public const int cvc_multiline_helper_amex = 2131689672;
			
			public const int cvc_number_hint = 2131689673;
			
			public const int default_web_client_id = 2131689674;
			
			public const int ending_in = 2131689675;
			
			public const int error_icon_content_description = 2131689679;
			
			public const int error__incorrectLocation = 2131689676;
			
			public const int error__network = 2131689677;
			
			public const int error__networkTitle = 2131689678;
			
			public const int expiry_date_hint = 2131689680;
			
			public const int expiry_label_short = 2131689681;
			
			public const int exposed_dropdown_menu_content_description = 2131689682;
			
			public const int fab_transformation_scrim_behavior = 2131689683;
			
			public const int fab_transformation_sheet_behavior = 2131689684;
			
			public const int facebook_app_id = 2131689685;
			
			public const int fallback_menu_item_copy_link = 2131689686;
			
			public const int fallback_menu_item_open_in_browser = 2131689687;
			
			public const int fallback_menu_item_share_link = 2131689688;
			
			public const int fb_login_protocol_scheme = 2131689689;
			
			public const int fcm_fallback_notification_channel_label = 2131689690;
			
			public const int feedback__comments__ = 2131689691;
			
			public const int feedback__confirmation = 2131689692;
			
			public const int feedback__email = 2131689693;
			
			public const int feedback__exampleEmail = 2131689694;
			
			public const int feedback__feedbackImageError = 2131689695;
			
			public const int feedback__iAccept = 2131689696;
			
			public const int feedback__loadingOptions = 2131689697;
			
			public const int feedback__pleaseEnterSomeComments = 2131689698;
			
			public const int feedback__reportAProblem = 2131689699;
			
			public const int feedback__reporting = 2131689700;
			
			public const int feedback__send = 2131689701;
			
			public const int feedback__thankYouMessage = 2131689702;
			
			public const int feedback__whatKindOfProblem = 2131689703;
			
			public const int ga_trackingId = 2131689704;
			
			public const int gcm_defaultSenderId = 2131689705;
			
			public const int gcm_fallback_notification_channel_label = 2131689706;
			
			public const int google_api_key = 2131689707;
			
			public const int google_app_id = 2131689708;
			
			public const int google_crash_reporting_api_key = 2131689709;
			
			public const int google_storage_bucket = 2131689710;
			
			public const int Hello = 2131689473;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131689711;
			
			public const int icon_content_description = 2131689712;
			
			public const int invalid_card_number = 2131689713;
			
			public const int invalid_cvc = 2131689714;
			
			public const int invalid_expiry_month = 2131689715;
			
			public const int invalid_expiry_year = 2131689716;
			
			public const int invalid_shipping_information = 2131689717;
			
			public const int invalid_zip = 2131689718;
			
			public const int item_view_role_description = 2131689719;
			
			public const int library_name = 2131689720;
			
			public const int mapbox_attributionErrorNoBrowser = 2131689721;
			
			public const int mapbox_attributionsDialogTitle = 2131689727;
			
			public const int mapbox_attributionsIconContentDescription = 2131689728;
			
			public const int mapbox_attributionTelemetryMessage = 2131689722;
			
			public const int mapbox_attributionTelemetryNegative = 2131689723;
			
			public const int mapbox_attributionTelemetryNeutral = 2131689724;
			
			public const int mapbox_attributionTelemetryPositive = 2131689725;
			
			public const int mapbox_attributionTelemetryTitle = 2131689726;
			
			public const int mapbox_compassContentDescription = 2131689729;
			
			public const int mapbox_mapActionDescription = 2131689730;
			
			public const int mapbox_myLocationViewContentDescription = 2131689731;
			
			public const int mapbox_offline_error_region_definition_invalid = 2131689732;
			
			public const int mapbox_style_dark = 2131689733;
			
			public const int mapbox_style_light = 2131689734;
			
			public const int mapbox_style_mapbox_streets = 2131689735;
			
			public const int mapbox_style_outdoors = 2131689736;
			
			public const int mapbox_style_satellite = 2131689737;
			
			public const int mapbox_style_satellite_streets = 2131689738;
			
			public const int mapbox_style_traffic_day = 2131689739;
			
			public const int mapbox_style_traffic_night = 2131689740;
			
			public const int mapbox_telemetryImproveMap = 2131689741;
			
			public const int mapbox_telemetryLink = 2131689742;
			
			public const int mapbox_telemetrySettings = 2131689743;
			
			public const int material_clock_display_divider = 2131689744;
			
			public const int material_clock_toggle_content_description = 2131689745;
			
			public const int material_hour_selection = 2131689746;
			
			public const int material_hour_suffix = 2131689747;
			
			public const int material_minute_selection = 2131689748;
			
			public const int material_minute_suffix = 2131689749;
			
			public const int material_slider_range_end = 2131689750;
			
			public const int material_slider_range_start = 2131689751;
			
			public const int material_timepicker_am = 2131689752;
			
			public const int material_timepicker_clock_mode_description = 2131689753;
			
			public const int material_timepicker_hour = 2131689754;
			
			public const int material_timepicker_minute = 2131689755;
			
			public const int material_timepicker_pm = 2131689756;
			
			public const int material_timepicker_select_time = 2131689757;
			
			public const int material_timepicker_text_input_mode_description = 2131689758;
			
			public const int menu__actions = 2131689759;
			
			public const int menu__confirmation = 2131689760;
			
			public const int menu__findNewAddress = 2131689761;
			
			public const int menu__home = 2131689762;
			
			public const int menu__mySchedule = 2131689763;
			
			public const int menu__notifications = 2131689764;
			
			public const int menu__requestPickup = 2131689765;
			
			public const int menu__settings = 2131689766;
			
			public const int mtrl_badge_numberless_content_description = 2131689767;
			
			public const int mtrl_chip_close_icon_content_description = 2131689768;
			
			public const int mtrl_exceed_max_badge_number_content_description = 2131689769;
			
			public const int mtrl_exceed_max_badge_number_suffix = 2131689770;
			
			public const int mtrl_picker_a11y_next_month = 2131689771;
			
			public const int mtrl_picker_a11y_prev_month = 2131689772;
			
			public const int mtrl_picker_announce_current_selection = 2131689773;
			
			public const int mtrl_picker_cancel = 2131689774;
			
			public const int mtrl_picker_confirm = 2131689775;
			
			public const int mtrl_picker_date_header_selected = 2131689776;
			
			public const int mtrl_picker_date_header_title = 2131689777;
			
			public const int mtrl_picker_date_header_unselected = 2131689778;
			
			public const int mtrl_picker_day_of_week_column_header = 2131689779;
			
			public const int mtrl_picker_invalid_format = 2131689780;
			
			public const int mtrl_picker_invalid_format_example = 2131689781;
			
			public const int mtrl_picker_invalid_format_use = 2131689782;
			
			public const int mtrl_picker_invalid_range = 2131689783;
			
			public const int mtrl_picker_navigate_to_year_description = 2131689784;
			
			public const int mtrl_picker_out_of_range = 2131689785;
			
			public const int mtrl_picker_range_header_only_end_selected = 2131689786;
			
			public const int mtrl_picker_range_header_only_start_selected = 2131689787;
			
			public const int mtrl_picker_range_header_selected = 2131689788;
			
			public const int mtrl_picker_range_header_title = 2131689789;
			
			public const int mtrl_picker_range_header_unselected = 2131689790;
			
			public const int mtrl_picker_save = 2131689791;
			
			public const int mtrl_picker_text_input_date_hint = 2131689792;
			
			public const int mtrl_picker_text_input_date_range_end_hint = 2131689793;
			
			public const int mtrl_picker_text_input_date_range_start_hint = 2131689794;
			
			public const int mtrl_picker_text_input_day_abbr = 2131689795;
			
			public const int mtrl_picker_text_input_month_abbr = 2131689796;
			
			public const int mtrl_picker_text_input_year_abbr = 2131689797;
			
			public const int mtrl_picker_toggle_to_calendar_input_mode = 2131689798;
			
			public const int mtrl_picker_toggle_to_day_selection = 2131689799;
			
			public const int mtrl_picker_toggle_to_text_input_mode = 2131689800;
			
			public const int mtrl_picker_toggle_to_year_selection = 2131689801;
			
			public const int notifications__enabled = 2131689804;
			
			public const int notifications__enableOrDisable = 2131689803;
			
			public const int notifications__noSettingsAvailable = 2131689805;
			
			public const int notifications__pushNotAllowed = 2131689806;
			
			public const int notifications__tabName = 2131689807;
			
			public const int notifications__weCanRemindYou = 2131689808;
			
			public const int no_payment_methods = 2131689802;
			
			public const int password_toggle_content_description = 2131689809;
			
			public const int path_password_eye = 2131689810;
			
			public const int path_password_eye_mask_strike_through = 2131689811;
			
			public const int path_password_eye_mask_visible = 2131689812;
			
			public const int path_password_strike_through = 2131689813;
			
			public const int payment_method_add_new_card = 2131689814;
			
			public const int pnd_app_id_testing = 2131689815;
			
			public const int pnd_app_url = 2131689816;
			
			public const int pnd_button_disconnect = 2131689817;
			
			public const int pnd_capture_button_accessibility_description = 2131689818;
			
			public const int pnd_capture_mode_accessibility_description = 2131689819;
			
			public const int pnd_close_button_accessibility_description = 2131689820;
			
			public const int pnd_connected = 2131689821;
			
			public const int pnd_data_hash = 2131689822;
			
			public const int pnd_data_url = 2131689823;
			
			public const int pnd_debug_log = 2131689824;
			
			public const int pnd_device_hash = 2131689825;
			
			public const int pnd_device_url = 2131689826;
			
			public const int pnd_disconnected_permanently = 2131689827;
			
			public const int pnd_empty_host_app_version_name = 2131689828;
			
			public const int pnd_error_jwt_body_format = 2131689830;
			
			public const int pnd_err_already_init = 2131689829;
			
			public const int pnd_expected_jwt_account_format = 2131689831;
			
			public const int pnd_expected_jwt_visitor_format = 2131689832;
			
			public const int pnd_guides_url = 2131689833;
			
			public const int pnd_jsonpath_log = 2131689834;
			
			public const int pnd_pager_accessibility_description = 2131689835;
			
			public const int pnd_paired_connected_button_accessibility_description = 2131689836;
			
			public const int pnd_paired_disconnected_button_accessibility_description = 2131689837;
			
			public const int pnd_pairing_button_name_tag = 2131689838;
			
			public const int pnd_pairing_error_occurred = 2131689839;
			
			public const int pnd_radio_button_accessibility_description = 2131689840;
			
			public const int pnd_sdk_version = 2131689841;
			
			public const int pnd_sending_image = 2131689842;
			
			public const int pnd_something_went_wrong = 2131689843;
			
			public const int pnd_test_mode_accessibility_description = 2131689844;
			
			public const int pnd_test_mode_connected_button_accessibility_description = 2131689845;
			
			public const int pnd_test_mode_disconnected_button_accessibility_description = 2131689846;
			
			public const int pnd_write_backend_response_to_file = 2131689847;
			
			public const int pnd_wrong_link_used = 2131689848;
			
			public const int pnd_your_screenshot_was = 2131689849;
			
			public const int price_free = 2131689850;
			
			public const int project_id = 2131689851;
			
			public const int rap__gettingPickupItems = 2131689852;
			
			public const int rap__items = 2131689853;
			
			public const int RCTextUtils__SelectedLinkDoubleTapToActivate = 2131689474;
			
			public const int RCTextUtils__ThisContentContainsLinks = 2131689475;
			
			public const int rc_locale = 2131689854;
			
			public const int reminder__day = 2131689855;
			
			public const int reminder__dayBefore = 2131689856;
			
			public const int reminder__dayOf = 2131689857;
			
			public const int reminder__time = 2131689858;
			
			public const int search_menu_title = 2131689871;
			
			public const int search__addressPostalProblem = 2131689859;
			
			public const int search__addressProblem = 2131689860;
			
			public const int search__confirm = 2131689861;
			
			public const int search__confirmErrorNoPickups = 2131689862;
			
			public const int search__description = 2131689863;
			
			public const int search__enterAddress = 2131689864;
			
			public const int search__example__HrefAddress = 2131689865;
			
			public const int search__found = 2131689866;
			
			public const int search__noService__otherApp = 2131689867;
			
			public const int search__noService__otherSite = 2131689868;
			
			public const int search__problemFindingAddress = 2131689869;
			
			public const int search__title = 2131689870;
			
			public const int service = 2131689872;
			
			public const int status_bar_notification_info_overflow = 2131689873;
			
			public const int title_add_an_address = 2131689875;
			
			public const int title_add_a_card = 2131689874;
			
			public const int title_payment_method = 2131689876;
			
			public const int title_select_shipping_method = 2131689877;
			
			public const int validator__emailInvalid__Email = 2131689879;
			
			public const int validator__emailMismatch = 2131689880;
			
			public const int validator__emailMissing = 2131689881;
			
			public const int validator__itemMissing = 2131689882;
			
			public const int valid_digits = 2131689878;
			
			public const int zip_helper = 2131689883;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591

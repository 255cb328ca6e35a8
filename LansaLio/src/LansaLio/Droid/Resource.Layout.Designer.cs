#pragma warning disable 1591

namespace LansaLio.Droid {
	
	
	public partial class Resource {
		
		public class Interpolator {
			
			// aapt resource value: 0x7f0a0000
			public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int fast_out_slow_in = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int mtrl_fast_out_linear_in = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int mtrl_fast_out_slow_in = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int mtrl_linear = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int mtrl_linear_out_slow_in = 2131361802;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f0b0000
			public const int abc_action_bar_title_item = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_action_bar_up_container = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_action_menu_item_layout = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_action_menu_layout = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int abc_action_mode_bar = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int abc_action_mode_close_item_material = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int abc_activity_chooser_view = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int abc_activity_chooser_view_list_item = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int abc_alert_dialog_button_bar_material = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int abc_alert_dialog_material = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int abc_alert_dialog_title_material = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int abc_cascading_menu_item_layout = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int abc_dialog_title_material = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int abc_expanded_menu_layout = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int abc_list_menu_item_checkbox = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_list_menu_item_icon = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_list_menu_item_layout = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int abc_list_menu_item_radio = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int abc_popup_menu_header_item_layout = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int abc_popup_menu_item_layout = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int abc_screen_content_include = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int abc_screen_simple = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int abc_screen_simple_overlay_action_mode = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int abc_screen_toolbar = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int abc_search_dropdown_item_icons_2line = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int abc_search_view = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int abc_select_dialog_material = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int abc_tooltip = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int accordion_section = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int activity_add_source = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int activity_enter_shipping_info = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int activity_payment_methods = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int activity_photo_view = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int activity_select_shipping_method = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int activity_shipping_flow = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int activity_stripe = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int add_address_widget = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int autocomplete_item = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int border_bottom = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int browser_actions_context_menu_page = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int browser_actions_context_menu_row = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int card_input_widget = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public const int card_multiline_widget = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int card_section = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public const int confirm_info_window = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int confirmation = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int country_autocomplete_textview = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int custom_alertdialog = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int custom_dialog = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int CustomMarkerPopup = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int design_bottom_navigation_item = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int design_bottom_sheet_dialog = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int design_layout_snackbar = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int design_layout_snackbar_include = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int design_layout_tab_icon = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int design_layout_tab_text = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int design_menu_item_action_area = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int design_navigation_item = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int design_navigation_item_header = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public const int design_navigation_item_separator = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int design_navigation_item_subheader = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int design_navigation_menu = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int design_navigation_menu_item = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int design_text_input_end_icon = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public const int design_text_input_start_icon = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public const int dev_settings = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int drawer_list_header = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public const int drawer_list_item = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int full_screen_map = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int intercept_suggestion_layout = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int listview = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int loading = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int loadingimage = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int loadingprogress = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int mapbox_attribution_list_item = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int mapbox_infowindow_content = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public const int mapbox_view_image_marker = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int masked_card_row = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int masked_card_view = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int material_chip_input_combo = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int material_clock_display = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int material_clock_display_divider = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int material_clock_period_toggle = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int material_clock_period_toggle_land = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int material_clockface_textview = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public const int material_clockface_view = 2131427413;
			
			// aapt resource value: 0x7f0b0056
			public const int material_radial_view_group = 2131427414;
			
			// aapt resource value: 0x7f0b0057
			public const int material_textinput_timepicker = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int material_time_chip = 2131427416;
			
			// aapt resource value: 0x7f0b0059
			public const int material_time_input = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int material_timepicker = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int material_timepicker_dialog = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int material_timepicker_textinput_display = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public const int menu_text_view = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public const int mtrl_alert_dialog = 2131427422;
			
			// aapt resource value: 0x7f0b005f
			public const int mtrl_alert_dialog_actions = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public const int mtrl_alert_dialog_title = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int mtrl_alert_select_dialog_item = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public const int mtrl_alert_select_dialog_multichoice = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public const int mtrl_alert_select_dialog_singlechoice = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public const int mtrl_calendar_day = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int mtrl_calendar_day_of_week = 2131427429;
			
			// aapt resource value: 0x7f0b0066
			public const int mtrl_calendar_days_of_week = 2131427430;
			
			// aapt resource value: 0x7f0b0067
			public const int mtrl_calendar_horizontal = 2131427431;
			
			// aapt resource value: 0x7f0b0068
			public const int mtrl_calendar_month = 2131427432;
			
			// aapt resource value: 0x7f0b0069
			public const int mtrl_calendar_month_labeled = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int mtrl_calendar_month_navigation = 2131427434;
			
			// aapt resource value: 0x7f0b006b
			public const int mtrl_calendar_months = 2131427435;
			
			// aapt resource value: 0x7f0b006c
			public const int mtrl_calendar_vertical = 2131427436;
			
			// aapt resource value: 0x7f0b006d
			public const int mtrl_calendar_year = 2131427437;
			
			// aapt resource value: 0x7f0b006e
			public const int mtrl_layout_snackbar = 2131427438;
			
			// aapt resource value: 0x7f0b006f
			public const int mtrl_layout_snackbar_include = 2131427439;
			
			// aapt resource value: 0x7f0b0070
			public const int mtrl_picker_actions = 2131427440;
			
			// aapt resource value: 0x7f0b0071
			public const int mtrl_picker_dialog = 2131427441;
			
			// aapt resource value: 0x7f0b0072
			public const int mtrl_picker_fullscreen = 2131427442;
			
			// aapt resource value: 0x7f0b0073
			public const int mtrl_picker_header_dialog = 2131427443;
			
			// aapt resource value: 0x7f0b0074
			public const int mtrl_picker_header_fullscreen = 2131427444;
			
			// aapt resource value: 0x7f0b0075
			public const int mtrl_picker_header_selection_text = 2131427445;
			
			// aapt resource value: 0x7f0b0076
			public const int mtrl_picker_header_title_text = 2131427446;
			
			// aapt resource value: 0x7f0b0077
			public const int mtrl_picker_header_toggle = 2131427447;
			
			// aapt resource value: 0x7f0b0078
			public const int mtrl_picker_text_input_date = 2131427448;
			
			// aapt resource value: 0x7f0b0079
			public const int mtrl_picker_text_input_date_range = 2131427449;
			
			// aapt resource value: 0x7f0b007a
			public const int navigation_drawer = 2131427450;
			
			// aapt resource value: 0x7f0b007b
			public const int navigation_tab = 2131427451;
			
			// aapt resource value: 0x7f0b007c
			public const int no_network = 2131427452;
			
			// aapt resource value: 0x7f0b007d
			public const int no_wifi = 2131427453;
			
			// aapt resource value: 0x7f0b007e
			public const int notification_action = 2131427454;
			
			// aapt resource value: 0x7f0b007f
			public const int notification_action_tombstone = 2131427455;
			
			// aapt resource value: 0x7f0b0080
			public const int notification_media_action = 2131427456;
			
			// aapt resource value: 0x7f0b0081
			public const int notification_media_cancel_action = 2131427457;
			
			// aapt resource value: 0x7f0b0082
			public const int notification_template_big_media = 2131427458;
			
			// aapt resource value: 0x7f0b0083
			public const int notification_template_big_media_custom = 2131427459;
			
			// aapt resource value: 0x7f0b0084
			public const int notification_template_big_media_narrow = 2131427460;
			
			// aapt resource value: 0x7f0b0085
			public const int notification_template_big_media_narrow_custom = 2131427461;
			
			// aapt resource value: 0x7f0b0086
			public const int notification_template_custom_big = 2131427462;
			
			// aapt resource value: 0x7f0b0087
			public const int notification_template_icon_group = 2131427463;
			
			// aapt resource value: 0x7f0b0088
			public const int notification_template_lines_media = 2131427464;
			
			// aapt resource value: 0x7f0b0089
			public const int notification_template_media = 2131427465;
			
			// aapt resource value: 0x7f0b008a
			public const int notification_template_media_custom = 2131427466;
			
			// aapt resource value: 0x7f0b008b
			public const int notification_template_part_chronometer = 2131427467;
			
			// aapt resource value: 0x7f0b008c
			public const int notification_template_part_time = 2131427468;
			
			// aapt resource value: 0x7f0b008d
			public const int options_listview = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int page = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int pageview = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public const int pnd_activity_pairing_mode = 2131427472;
			
			// aapt resource value: 0x7f0b0091
			public const int pnd_activity_test_mode = 2131427473;
			
			// aapt resource value: 0x7f0b0092
			public const int pnd_app_comapt_test = 2131427474;
			
			// aapt resource value: 0x7f0b0093
			public const int pnd_banner = 2131427475;
			
			// aapt resource value: 0x7f0b0094
			public const int pnd_capture_fail = 2131427476;
			
			// aapt resource value: 0x7f0b0095
			public const int pnd_capture_successful = 2131427477;
			
			// aapt resource value: 0x7f0b0096
			public const int pnd_pairing_fail = 2131427478;
			
			// aapt resource value: 0x7f0b0097
			public const int pnd_test_activity_nested = 2131427479;
			
			// aapt resource value: 0x7f0b0098
			public const int pnd_tooltip_textview = 2131427480;
			
			// aapt resource value: 0x7f0b0099
			public const int pnd_view_pager = 2131427481;
			
			// aapt resource value: 0x7f0b009a
			public const int pnd_visual_insert = 2131427482;
			
			// aapt resource value: 0x7f0b009b
			public const int preference_help = 2131427483;
			
			// aapt resource value: 0x7f0b009c
			public const int preview_image_item = 2131427484;
			
			// aapt resource value: 0x7f0b009d
			public const int row_button = 2131427485;
			
			// aapt resource value: 0x7f0b009e
			public const int row_click_to_edit = 2131427486;
			
			// aapt resource value: 0x7f0b009f
			public const int row_contact = 2131427487;
			
			// aapt resource value: 0x7f0b00a0
			public const int row_contact_item_layout = 2131427488;
			
			// aapt resource value: 0x7f0b00a1
			public const int row_content_header = 2131427489;
			
			// aapt resource value: 0x7f0b00a2
			public const int row_footer = 2131427490;
			
			// aapt resource value: 0x7f0b00a3
			public const int row_heading = 2131427491;
			
			// aapt resource value: 0x7f0b00a4
			public const int row_hidden = 2131427492;
			
			// aapt resource value: 0x7f0b00a5
			public const int row_html = 2131427493;
			
			// aapt resource value: 0x7f0b00a6
			public const int row_image = 2131427494;
			
			// aapt resource value: 0x7f0b00a7
			public const int row_input_checkbox = 2131427495;
			
			// aapt resource value: 0x7f0b00a8
			public const int row_input_email = 2131427496;
			
			// aapt resource value: 0x7f0b00a9
			public const int row_input_hidden = 2131427497;
			
			// aapt resource value: 0x7f0b00aa
			public const int row_input_location = 2131427498;
			
			// aapt resource value: 0x7f0b00ab
			public const int row_input_multiline = 2131427499;
			
			// aapt resource value: 0x7f0b00ac
			public const int row_input_number = 2131427500;
			
			// aapt resource value: 0x7f0b00ad
			public const int row_input_password = 2131427501;
			
			// aapt resource value: 0x7f0b00ae
			public const int row_input_photo = 2131427502;
			
			// aapt resource value: 0x7f0b00af
			public const int row_input_radiobutton = 2131427503;
			
			// aapt resource value: 0x7f0b00b0
			public const int row_input_stepper = 2131427504;
			
			// aapt resource value: 0x7f0b00b1
			public const int row_input_tel = 2131427505;
			
			// aapt resource value: 0x7f0b00b2
			public const int row_input_text = 2131427506;
			
			// aapt resource value: 0x7f0b00b3
			public const int row_link = 2131427507;
			
			// aapt resource value: 0x7f0b00b4
			public const int row_map = 2131427508;
			
			// aapt resource value: 0x7f0b00b5
			public const int row_map_result = 2131427509;
			
			// aapt resource value: 0x7f0b00b6
			public const int row_page_header = 2131427510;
			
			// aapt resource value: 0x7f0b00b7
			public const int row_request = 2131427511;
			
			// aapt resource value: 0x7f0b00b8
			public const int row_request_item = 2131427512;
			
			// aapt resource value: 0x7f0b00b9
			public const int row_rich = 2131427513;
			
			// aapt resource value: 0x7f0b00ba
			public const int row_search = 2131427514;
			
			// aapt resource value: 0x7f0b00bb
			public const int row_spacer = 2131427515;
			
			// aapt resource value: 0x7f0b00bc
			public const int row_tooltip = 2131427516;
			
			// aapt resource value: 0x7f0b00bd
			public const int search = 2131427517;
			
			// aapt resource value: 0x7f0b00be
			public const int select_dialog_item_material = 2131427518;
			
			// aapt resource value: 0x7f0b00bf
			public const int select_dialog_multichoice_material = 2131427519;
			
			// aapt resource value: 0x7f0b00c0
			public const int select_dialog_singlechoice_material = 2131427520;
			
			// aapt resource value: 0x7f0b00c1
			public const int select_shipping_method_widget = 2131427521;
			
			// aapt resource value: 0x7f0b00c2
			public const int shipping_method_view = 2131427522;
			
			// aapt resource value: 0x7f0b00c3
			public const int splash = 2131427523;
			
			// aapt resource value: 0x7f0b00c4
			public const int support_simple_spinner_dropdown_item = 2131427524;
			
			// aapt resource value: 0x7f0b00c5
			public const int tab_layout = 2131427525;
			
			// aapt resource value: 0x7f0b00c6
			public const int test_action_chip = 2131427526;
			
			// aapt resource value: 0x7f0b00c7
			public const int test_chip_zero_corner_radius = 2131427527;
			
			// aapt resource value: 0x7f0b00c8
			public const int test_design_checkbox = 2131427528;
			
			// aapt resource value: 0x7f0b00c9
			public const int test_design_radiobutton = 2131427529;
			
			// aapt resource value: 0x7f0b00ca
			public const int test_reflow_chipgroup = 2131427530;
			
			// aapt resource value: 0x7f0b00cb
			public const int test_toolbar = 2131427531;
			
			// aapt resource value: 0x7f0b00cc
			public const int test_toolbar_custom_background = 2131427532;
			
			// aapt resource value: 0x7f0b00cd
			public const int test_toolbar_elevation = 2131427533;
			
			// aapt resource value: 0x7f0b00ce
			public const int test_toolbar_surface = 2131427534;
			
			// aapt resource value: 0x7f0b00cf
			public const int text_view_with_line_height_from_appearance = 2131427535;
			
			// aapt resource value: 0x7f0b00d0
			public const int text_view_with_line_height_from_layout = 2131427536;
			
			// aapt resource value: 0x7f0b00d1
			public const int text_view_with_line_height_from_style = 2131427537;
			
			// aapt resource value: 0x7f0b00d2
			public const int text_view_with_theme_line_height = 2131427538;
			
			// aapt resource value: 0x7f0b00d3
			public const int text_view_without_line_height = 2131427539;
			
			// aapt resource value: 0x7f0b00d4
			public const int toolbar = 2131427540;
			
			// aapt resource value: 0x7f0b00d5
			public const int webview = 2131427541;
			
			// aapt resource value: 0x7f0b00d6
			public const int wizard_popular_search_grid_item = 2131427542;
			
			// aapt resource value: 0x7f0b00d7
			public const int wizard_popular_searches = 2131427543;
			
			public const int ContentUncluttered = 2131427544;
			public const int Main = 2131427545;
			public const int RowTextView = 2131427546;
			public const int activity_payment = 2131427547;
			public const int layout_map_infowindow = 2131427548;
			public const int page_widget_card = 2131427549;
			public const int page_widget_content_row = 2131427550;
			public const int plansalioV2MainLayout = 2131427551;
			public const int row_hidden_text = 2131427552;
			public const int row_input_options = 2131427553;
			public const int row_wifi = 2131427554;
			public const int preference_checkbox = 2131427555;
			public const int preference_header = 2131427556;
			public const int preference_select = 2131427557;
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f0c0000
			public const int add_source_menu = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int options = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int search_options = 2131492866;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 0x7f0d0000
			public const int icon = 2131558400;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Plurals {
			
			// aapt resource value: 0x7f0e0000
			public const int mtrl_badge_content_description = 2131623936;
			
			static Plurals() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Plurals() {
			}
		}
	}
}
#pragma warning restore 1591

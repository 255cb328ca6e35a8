#pragma warning disable 1591

namespace LansaLio.Droid {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.0.93")]
	public partial class Resource {
		static Resource() {
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::AndroidHUD.Resource.Attribute.ahBarColor = 2130903077;
			global::AndroidHUD.Resource.Attribute.ahBarLength = 2130903078;
			global::AndroidHUD.Resource.Attribute.ahBarWidth = 2130903079;
			global::AndroidHUD.Resource.Attribute.ahCircleColor = 2130903080;
			global::AndroidHUD.Resource.Attribute.ahDelayMillis = 2130903081;
			global::AndroidHUD.Resource.Attribute.ahRadius = 2130903082;
			global::AndroidHUD.Resource.Attribute.ahRimColor = 2130903083;
			global::AndroidHUD.Resource.Attribute.ahRimWidth = 2130903084;
			global::AndroidHUD.Resource.Attribute.ahSpinSpeed = 2130903085;
			global::AndroidHUD.Resource.Attribute.ahText = 2130903086;
			global::AndroidHUD.Resource.Attribute.ahTextColor = 2130903087;
			global::AndroidHUD.Resource.Attribute.ahTextSize = 2130903088;
			global::AndroidHUD.Resource.Drawable.ic_errorstatus = 2131165350;
			global::AndroidHUD.Resource.Drawable.ic_successstatus = 2131165361;
			global::AndroidHUD.Resource.Drawable.roundedbg = 2131165441;
			global::AndroidHUD.Resource.Drawable.roundedbgdark = 2131165442;
			global::AndroidHUD.Resource.Id.loadingImage = 2131231036;
			global::AndroidHUD.Resource.Id.loadingProgressBar = 2131231037;
			global::AndroidHUD.Resource.Id.loadingProgressWheel = 2131231038;
			global::AndroidHUD.Resource.Id.textViewStatus = 2131231308;
			global::AndroidHUD.Resource.Layout.loading = 2131427399;
			global::AndroidHUD.Resource.Layout.loadingimage = 2131427400;
			global::AndroidHUD.Resource.Layout.loadingprogress = 2131427401;
			global::AndroidHUD.Resource.String.library_name = 2131689720;
			global::AndroidHUD.Resource.Styleable.ProgressWheel = global::LansaLio.Droid.Resource.Styleable.ProgressWheel;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = 0;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = 1;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = 2;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = 3;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = 4;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = 5;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = 6;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = 7;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = 8;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = 9;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = 10;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = 11;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_comment = 2131231007;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_done = 2131231008;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_header = 2131231009;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_id = 2131231010;
			global::AuditApp.Android.Resource.Layout.intercept_suggestion_layout = 2131427397;
			global::AuditApp.Android.Resource.String.library_name = 2131689720;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_background = 2131755765;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_commentstyle = 2131755766;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_donebuttonstyle = 2131755767;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_headerstyle = 2131755768;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_idstyle = 2131755769;
			global::Auth0.OidcClient.Resource.Attribute.font = 2130903418;
			global::Auth0.OidcClient.Resource.Attribute.fontProviderAuthority = 2130903420;
			global::Auth0.OidcClient.Resource.Attribute.fontProviderCerts = 2130903421;
			global::Auth0.OidcClient.Resource.Attribute.fontProviderFetchStrategy = 2130903422;
			global::Auth0.OidcClient.Resource.Attribute.fontProviderFetchTimeout = 2130903423;
			global::Auth0.OidcClient.Resource.Attribute.fontProviderPackage = 2130903424;
			global::Auth0.OidcClient.Resource.Attribute.fontProviderQuery = 2130903425;
			global::Auth0.OidcClient.Resource.Attribute.fontStyle = 2130903427;
			global::Auth0.OidcClient.Resource.Attribute.fontWeight = 2130903429;
			global::Auth0.OidcClient.Resource.Boolean.abc_action_bar_embed_tabs = 2130968576;
			global::Auth0.OidcClient.Resource.Color.notification_action_color_filter = 2131034337;
			global::Auth0.OidcClient.Resource.Color.notification_icon_bg_color = 2131034338;
			global::Auth0.OidcClient.Resource.Color.ripple_material_light = 2131034352;
			global::Auth0.OidcClient.Resource.Color.secondary_text_default_material_light = 2131034355;
			global::Auth0.OidcClient.Resource.Dimension.compat_button_inset_horizontal_material = 2131099753;
			global::Auth0.OidcClient.Resource.Dimension.compat_button_inset_vertical_material = 2131099754;
			global::Auth0.OidcClient.Resource.Dimension.compat_button_padding_horizontal_material = 2131099755;
			global::Auth0.OidcClient.Resource.Dimension.compat_button_padding_vertical_material = 2131099756;
			global::Auth0.OidcClient.Resource.Dimension.compat_control_corner_material = 2131099757;
			global::Auth0.OidcClient.Resource.Dimension.notification_action_icon_size = 2131100062;
			global::Auth0.OidcClient.Resource.Dimension.notification_action_text_size = 2131100063;
			global::Auth0.OidcClient.Resource.Dimension.notification_big_circle_margin = 2131100064;
			global::Auth0.OidcClient.Resource.Dimension.notification_content_margin_start = 2131100065;
			global::Auth0.OidcClient.Resource.Dimension.notification_large_icon_height = 2131100066;
			global::Auth0.OidcClient.Resource.Dimension.notification_large_icon_width = 2131100067;
			global::Auth0.OidcClient.Resource.Dimension.notification_main_column_padding_top = 2131100068;
			global::Auth0.OidcClient.Resource.Dimension.notification_media_narrow_margin = 2131100069;
			global::Auth0.OidcClient.Resource.Dimension.notification_right_icon_size = 2131100070;
			global::Auth0.OidcClient.Resource.Dimension.notification_right_side_padding_top = 2131100071;
			global::Auth0.OidcClient.Resource.Dimension.notification_small_icon_background_padding = 2131100072;
			global::Auth0.OidcClient.Resource.Dimension.notification_small_icon_size_as_large = 2131100073;
			global::Auth0.OidcClient.Resource.Dimension.notification_subtext_size = 2131100074;
			global::Auth0.OidcClient.Resource.Dimension.notification_top_pad = 2131100076;
			global::Auth0.OidcClient.Resource.Dimension.notification_top_pad_large_text = 2131100077;
			global::Auth0.OidcClient.Resource.Drawable.notification_action_background = 2131165411;
			global::Auth0.OidcClient.Resource.Drawable.notification_bg = 2131165412;
			global::Auth0.OidcClient.Resource.Drawable.notification_bg_low = 2131165413;
			global::Auth0.OidcClient.Resource.Drawable.notification_bg_low_normal = 2131165414;
			global::Auth0.OidcClient.Resource.Drawable.notification_bg_low_pressed = 2131165415;
			global::Auth0.OidcClient.Resource.Drawable.notification_bg_normal = 2131165416;
			global::Auth0.OidcClient.Resource.Drawable.notification_bg_normal_pressed = 2131165417;
			global::Auth0.OidcClient.Resource.Drawable.notification_icon_background = 2131165418;
			global::Auth0.OidcClient.Resource.Drawable.notification_template_icon_bg = 2131165419;
			global::Auth0.OidcClient.Resource.Drawable.notification_template_icon_low_bg = 2131165420;
			global::Auth0.OidcClient.Resource.Drawable.notification_tile_bg = 2131165421;
			global::Auth0.OidcClient.Resource.Drawable.notify_panel_notification_icon_bg = 2131165422;
			global::Auth0.OidcClient.Resource.Id.actions = 2131230792;
			global::Auth0.OidcClient.Resource.Id.action_container = 2131230781;
			global::Auth0.OidcClient.Resource.Id.action_divider = 2131230783;
			global::Auth0.OidcClient.Resource.Id.action_image = 2131230784;
			global::Auth0.OidcClient.Resource.Id.action_text = 2131230791;
			global::Auth0.OidcClient.Resource.Id.@async = 2131230812;
			global::Auth0.OidcClient.Resource.Id.blocking = 2131230827;
			global::Auth0.OidcClient.Resource.Id.chronometer = 2131230861;
			global::Auth0.OidcClient.Resource.Id.forever = 2131230967;
			global::Auth0.OidcClient.Resource.Id.icon = 2131230986;
			global::Auth0.OidcClient.Resource.Id.icon_group = 2131230987;
			global::Auth0.OidcClient.Resource.Id.info = 2131231000;
			global::Auth0.OidcClient.Resource.Id.italic = 2131231013;
			global::Auth0.OidcClient.Resource.Id.line1 = 2131231028;
			global::Auth0.OidcClient.Resource.Id.line3 = 2131231029;
			global::Auth0.OidcClient.Resource.Id.normal = 2131231114;
			global::Auth0.OidcClient.Resource.Id.notification_background = 2131231115;
			global::Auth0.OidcClient.Resource.Id.notification_main_column = 2131231116;
			global::Auth0.OidcClient.Resource.Id.notification_main_column_container = 2131231117;
			global::Auth0.OidcClient.Resource.Id.right_icon = 2131231187;
			global::Auth0.OidcClient.Resource.Id.right_side = 2131231188;
			global::Auth0.OidcClient.Resource.Id.text = 2131231296;
			global::Auth0.OidcClient.Resource.Id.text2 = 2131231298;
			global::Auth0.OidcClient.Resource.Id.time = 2131231319;
			global::Auth0.OidcClient.Resource.Id.title = 2131231320;
			global::Auth0.OidcClient.Resource.Integer.status_bar_notification_info_maxnum = 2131296279;
			global::Auth0.OidcClient.Resource.Layout.notification_action = 2131427454;
			global::Auth0.OidcClient.Resource.Layout.notification_action_tombstone = 2131427455;
			global::Auth0.OidcClient.Resource.Layout.notification_template_custom_big = 2131427462;
			global::Auth0.OidcClient.Resource.Layout.notification_template_icon_group = 2131427463;
			global::Auth0.OidcClient.Resource.Layout.notification_template_part_chronometer = 2131427467;
			global::Auth0.OidcClient.Resource.Layout.notification_template_part_time = 2131427468;
			global::Auth0.OidcClient.Resource.String.ApplicationName = 2131689472;
			global::Auth0.OidcClient.Resource.String.Hello = 2131689473;
			global::Auth0.OidcClient.Resource.String.status_bar_notification_info_overflow = 2131689873;
			global::Auth0.OidcClient.Resource.Style.TextAppearance_Compat_Notification = 2131755368;
			global::Auth0.OidcClient.Resource.Style.TextAppearance_Compat_Notification_Info = 2131755369;
			global::Auth0.OidcClient.Resource.Style.TextAppearance_Compat_Notification_Line2 = 2131755371;
			global::Auth0.OidcClient.Resource.Style.TextAppearance_Compat_Notification_Time = 2131755374;
			global::Auth0.OidcClient.Resource.Style.TextAppearance_Compat_Notification_Title = 2131755376;
			global::Auth0.OidcClient.Resource.Style.Widget_Compat_NotificationActionContainer = 2131755620;
			global::Auth0.OidcClient.Resource.Style.Widget_Compat_NotificationActionText = 2131755621;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily = global::LansaLio.Droid.Resource.Styleable.FontFamily;
			global::Auth0.OidcClient.Resource.Styleable.FontFamilyFont = global::LansaLio.Droid.Resource.Styleable.FontFamilyFont;
			global::Auth0.OidcClient.Resource.Styleable.FontFamilyFont_font = 5;
			global::Auth0.OidcClient.Resource.Styleable.FontFamilyFont_fontStyle = 6;
			global::Auth0.OidcClient.Resource.Styleable.FontFamilyFont_fontWeight = 8;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily_fontProviderAuthority = 0;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily_fontProviderCerts = 1;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily_fontProviderFetchStrategy = 2;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily_fontProviderFetchTimeout = 3;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily_fontProviderPackage = 4;
			global::Auth0.OidcClient.Resource.Styleable.FontFamily_fontProviderQuery = 5;
			global::ModernHttpClient.Resource.String.library_name = 2131689720;
			global::LansaLio.Resource.String.library_name = 2131689720;
		}
		
		public Resource() {
		}
		
		public class Animation {
			public const int abc_fade_in = 2130771968;
			
			public const int abc_fade_out = 2130771969;
			
			public const int abc_grow_fade_in_from_bottom = 2130771970;
			
			public const int abc_popup_enter = 2130771971;
			
			public const int abc_popup_exit = 2130771972;
			
			public const int abc_shrink_fade_out_from_bottom = 2130771973;
			
			public const int abc_slide_in_bottom = 2130771974;
			
			public const int abc_slide_in_top = 2130771975;
			
			public const int abc_slide_out_bottom = 2130771976;
			
			public const int abc_slide_out_top = 2130771977;
			
			public const int abc_tooltip_enter = 2130771978;
			
			public const int abc_tooltip_exit = 2130771979;
			
			public const int btn_checkbox_to_checked_box_inner_merged_animation = 2130771980;
			
			public const int btn_checkbox_to_checked_box_outer_merged_animation = 2130771981;
			
			public const int btn_checkbox_to_checked_icon_null_animation = 2130771982;
			
			public const int btn_checkbox_to_unchecked_box_inner_merged_animation = 2130771983;
			
			public const int btn_checkbox_to_unchecked_check_path_merged_animation = 2130771984;
			
			public const int btn_checkbox_to_unchecked_icon_null_animation = 2130771985;
			
			public const int btn_radio_to_off_mtrl_dot_group_animation = 2130771986;
			
			public const int btn_radio_to_off_mtrl_ring_outer_animation = 2130771987;
			
			public const int btn_radio_to_off_mtrl_ring_outer_path_animation = 2130771988;
			
			public const int btn_radio_to_on_mtrl_dot_group_animation = 2130771989;
			
			public const int btn_radio_to_on_mtrl_ring_outer_animation = 2130771990;
			
			public const int btn_radio_to_on_mtrl_ring_outer_path_animation = 2130771991;
			
			public const int design_bottom_sheet_slide_in = 2130771992;
			
			public const int design_bottom_sheet_slide_out = 2130771993;
			
			public const int design_snackbar_in = 2130771994;
			
			public const int design_snackbar_out = 2130771995;
			
			public const int fragment_fast_out_extra_slow_in = 2130771996;
			
			public const int launch_icon_animation = 2130771997;
			
			public const int mtrl_bottom_sheet_slide_in = 2130771998;
			
			public const int mtrl_bottom_sheet_slide_out = 2130771999;
			
			public const int mtrl_card_lowers_interpolator = 2130772000;
			
			public const int slide_in_bottom = 2130772001;
			
			public const int slide_in_left = 2130772002;
			
			public const int slide_in_right = 2130772003;
			
			public const int slide_in_top = 2130772004;
			
			public const int slide_out_bottom = 2130772005;
			
			public const int slide_out_left = 2130772006;
			
			public const int slide_out_right = 2130772007;
			
			public const int slide_out_top = 2130772008;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Animator {
			public const int design_appbar_state_list_animator = 2130837504;
			
			public const int design_fab_hide_motion_spec = 2130837505;
			
			public const int design_fab_show_motion_spec = 2130837506;
			
			public const int fragment_close_enter = 2130837507;
			
			public const int fragment_close_exit = 2130837508;
			
			public const int fragment_fade_enter = 2130837509;
			
			public const int fragment_fade_exit = 2130837510;
			
			public const int fragment_open_enter = 2130837511;
			
			public const int fragment_open_exit = 2130837512;
			
			public const int linear_indeterminate_line1_head_interpolator = 2130837513;
			
			public const int linear_indeterminate_line1_tail_interpolator = 2130837514;
			
			public const int linear_indeterminate_line2_head_interpolator = 2130837515;
			
			public const int linear_indeterminate_line2_tail_interpolator = 2130837516;
			
			public const int mtrl_btn_state_list_anim = 2130837517;
			
			public const int mtrl_btn_unelevated_state_list_anim = 2130837518;
			
			public const int mtrl_card_state_list_anim = 2130837519;
			
			public const int mtrl_chip_state_list_anim = 2130837520;
			
			public const int mtrl_extended_fab_change_size_collapse_motion_spec = 2130837521;
			
			public const int mtrl_extended_fab_change_size_expand_motion_spec = 2130837522;
			
			public const int mtrl_extended_fab_hide_motion_spec = 2130837523;
			
			public const int mtrl_extended_fab_show_motion_spec = 2130837524;
			
			public const int mtrl_extended_fab_state_list_animator = 2130837525;
			
			public const int mtrl_fab_hide_motion_spec = 2130837526;
			
			public const int mtrl_fab_show_motion_spec = 2130837527;
			
			public const int mtrl_fab_transformation_sheet_collapse_spec = 2130837528;
			
			public const int mtrl_fab_transformation_sheet_expand_spec = 2130837529;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		public class Color {
			public const int app_white = 2131034624;
			public const int borderColor = 2131034625;
			public const int mapLabel = 2131034626;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Drawable {
			public const int back = 2131165696;
			public const int backward = 2131165697;
			public const int drawer_shadow = 2131165698;
			public const int drawer_shadow_custom = 2131165699;
			public const int ic_arrow_back = 2131165700;
			public const int icon_address = 2131165701;
			public const int notification = 2131165702;
			public const int notification_snooze = 2131165703;
			public const int notification_visible = 2131165704;
			public const int refresh = 2131165705;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591

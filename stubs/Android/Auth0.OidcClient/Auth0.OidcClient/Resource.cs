// Stand-in for Resource of Auth0.OidcClient: the library's resource ids, which the app's Resource.UpdateIdValues sets.
namespace Auth0.OidcClient
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int font, fontProviderAuthority, fontProviderCerts, fontProviderFetchStrategy, fontProviderFetchTimeout, fontProviderPackage, fontProviderQuery, fontStyle, fontWeight;
        }

        public partial class Boolean
        {
            public static int abc_action_bar_embed_tabs;
        }

        public partial class Color
        {
            public static int notification_action_color_filter, notification_icon_bg_color, ripple_material_light, secondary_text_default_material_light;
        }

        public partial class Dimension
        {
            public static int compat_button_inset_horizontal_material, compat_button_inset_vertical_material, compat_button_padding_horizontal_material, compat_button_padding_vertical_material, compat_control_corner_material, notification_action_icon_size, notification_action_text_size, notification_big_circle_margin, notification_content_margin_start, notification_large_icon_height, notification_large_icon_width, notification_main_column_padding_top, notification_media_narrow_margin, notification_right_icon_size, notification_right_side_padding_top, notification_small_icon_background_padding, notification_small_icon_size_as_large, notification_subtext_size, notification_top_pad, notification_top_pad_large_text;
        }

        public partial class Drawable
        {
            public static int notification_action_background, notification_bg, notification_bg_low, notification_bg_low_normal, notification_bg_low_pressed, notification_bg_normal, notification_bg_normal_pressed, notification_icon_background, notification_template_icon_bg, notification_template_icon_low_bg, notification_tile_bg, notify_panel_notification_icon_bg;
        }

        public partial class Id
        {
            public static int actions, @async, action_container, action_divider, action_image, action_text, blocking, chronometer, forever, icon, icon_group, info, italic, line1, line3, normal, notification_background, notification_main_column, notification_main_column_container, right_icon, right_side, text, text2, time, title;
        }

        public partial class Integer
        {
            public static int status_bar_notification_info_maxnum;
        }

        public partial class Layout
        {
            public static int notification_action, notification_action_tombstone, notification_template_custom_big, notification_template_icon_group, notification_template_part_chronometer, notification_template_part_time;
        }

        public partial class String
        {
            public static int ApplicationName, Hello, status_bar_notification_info_overflow;
        }

        public partial class Style
        {
            public static int TextAppearance_Compat_Notification, TextAppearance_Compat_Notification_Info, TextAppearance_Compat_Notification_Line2, TextAppearance_Compat_Notification_Time, TextAppearance_Compat_Notification_Title, Widget_Compat_NotificationActionContainer, Widget_Compat_NotificationActionText;
        }

        public partial class Styleable
        {
            /// <summary>
            /// These arrays stay null until set, whereas the library's generated Resource starts
            /// them with values.
            /// </summary>
            public static int[] FontFamily, FontFamilyFont;
            public static int FontFamilyFont_font, FontFamilyFont_fontStyle, FontFamilyFont_fontWeight, FontFamily_fontProviderAuthority, FontFamily_fontProviderCerts, FontFamily_fontProviderFetchStrategy, FontFamily_fontProviderFetchTimeout, FontFamily_fontProviderPackage, FontFamily_fontProviderQuery;
        }
    }
}

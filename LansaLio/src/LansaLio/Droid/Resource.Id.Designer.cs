#pragma warning disable 1591

namespace LansaLio.Droid {
    
    
    public partial class Resource {
        
        public class Id {
            // aapt resource value: 0x7f080012
            public const int accelerate = 2131230738;
            
            // aapt resource value: 0x7f080013
            public const int accessibility_action_clickable_span = 2131230739;
            
            // aapt resource value: 0x7f080014
            public const int accessibility_custom_action_0 = 2131230740;
            
            // aapt resource value: 0x7f080015
            public const int accessibility_custom_action_1 = 2131230741;
            
            // aapt resource value: 0x7f080016
            public const int accessibility_custom_action_10 = 2131230742;
            
            // aapt resource value: 0x7f080017
            public const int accessibility_custom_action_11 = 2131230743;
            
            // aapt resource value: 0x7f080018
            public const int accessibility_custom_action_12 = 2131230744;
            
            // aapt resource value: 0x7f080019
            public const int accessibility_custom_action_13 = 2131230745;
            
            // aapt resource value: 0x7f08001a
            public const int accessibility_custom_action_14 = 2131230746;
            
            // aapt resource value: 0x7f08001b
            public const int accessibility_custom_action_15 = 2131230747;
            
            // aapt resource value: 0x7f08001c
            public const int accessibility_custom_action_16 = 2131230748;
            
            // aapt resource value: 0x7f08001d
            public const int accessibility_custom_action_17 = 2131230749;
            
            // aapt resource value: 0x7f08001e
            public const int accessibility_custom_action_18 = 2131230750;
            
            // aapt resource value: 0x7f08001f
            public const int accessibility_custom_action_19 = 2131230751;
            
            // aapt resource value: 0x7f080020
            public const int accessibility_custom_action_2 = 2131230752;
            
            // aapt resource value: 0x7f080021
            public const int accessibility_custom_action_20 = 2131230753;
            
            // aapt resource value: 0x7f080022
            public const int accessibility_custom_action_21 = 2131230754;
            
            // aapt resource value: 0x7f080023
            public const int accessibility_custom_action_22 = 2131230755;
            
            // aapt resource value: 0x7f080024
            public const int accessibility_custom_action_23 = 2131230756;
            
            // aapt resource value: 0x7f080025
            public const int accessibility_custom_action_24 = 2131230757;
            
            // aapt resource value: 0x7f080026
            public const int accessibility_custom_action_25 = 2131230758;
            
            // aapt resource value: 0x7f080027
            public const int accessibility_custom_action_26 = 2131230759;
            
            // aapt resource value: 0x7f080028
            public const int accessibility_custom_action_27 = 2131230760;
            
            // aapt resource value: 0x7f080029
            public const int accessibility_custom_action_28 = 2131230761;
            
            // aapt resource value: 0x7f08002a
            public const int accessibility_custom_action_29 = 2131230762;
            
            // aapt resource value: 0x7f08002b
            public const int accessibility_custom_action_3 = 2131230763;
            
            // aapt resource value: 0x7f08002c
            public const int accessibility_custom_action_30 = 2131230764;
            
            // aapt resource value: 0x7f08002d
            public const int accessibility_custom_action_31 = 2131230765;
            
            // aapt resource value: 0x7f08002e
            public const int accessibility_custom_action_4 = 2131230766;
            
            // aapt resource value: 0x7f08002f
            public const int accessibility_custom_action_5 = 2131230767;
            
            // aapt resource value: 0x7f080030
            public const int accessibility_custom_action_6 = 2131230768;
            
            // aapt resource value: 0x7f080031
            public const int accessibility_custom_action_7 = 2131230769;
            
            // aapt resource value: 0x7f080032
            public const int accessibility_custom_action_8 = 2131230770;
            
            // aapt resource value: 0x7f080033
            public const int accessibility_custom_action_9 = 2131230771;
            
            // aapt resource value: 0x7f080034
            public const int accordion_section = 2131230772;
            
            // aapt resource value: 0x7f080035
            public const int action0 = 2131230773;
            
            // aapt resource value: 0x7f080048
            public const int actions = 2131230792;
            
            // aapt resource value: 0x7f080049
            public const int actionsContainer = 2131230793;
            
            // aapt resource value: 0x7f08004a
            public const int actionsIcon = 2131230794;
            
            // aapt resource value: 0x7f080036
            public const int action_bar = 2131230774;
            
            // aapt resource value: 0x7f080037
            public const int action_bar_activity_content = 2131230775;
            
            // aapt resource value: 0x7f080038
            public const int action_bar_container = 2131230776;
            
            // aapt resource value: 0x7f080039
            public const int action_bar_root = 2131230777;
            
            // aapt resource value: 0x7f08003a
            public const int action_bar_spinner = 2131230778;
            
            // aapt resource value: 0x7f08003b
            public const int action_bar_subtitle = 2131230779;
            
            // aapt resource value: 0x7f08003c
            public const int action_bar_title = 2131230780;
            
            // aapt resource value: 0x7f08003d
            public const int action_container = 2131230781;
            
            // aapt resource value: 0x7f08003e
            public const int action_context_bar = 2131230782;
            
            // aapt resource value: 0x7f08003f
            public const int action_divider = 2131230783;
            
            // aapt resource value: 0x7f080040
            public const int action_image = 2131230784;
            
            // aapt resource value: 0x7f080041
            public const int action_menu_divider = 2131230785;
            
            // aapt resource value: 0x7f080042
            public const int action_menu_presenter = 2131230786;
            
            // aapt resource value: 0x7f080043
            public const int action_mode_bar = 2131230787;
            
            // aapt resource value: 0x7f080044
            public const int action_mode_bar_stub = 2131230788;
            
            // aapt resource value: 0x7f080045
            public const int action_mode_close_button = 2131230789;
            
            // aapt resource value: 0x7f080046
            public const int action_save = 2131230790;
            
            // aapt resource value: 0x7f080047
            public const int action_text = 2131230791;
            
            // aapt resource value: 0x7f08004b
            public const int activity_chooser_view_content = 2131230795;
            
            // aapt resource value: 0x7f08004c
            public const int @add = 2131230796;
            
            // aapt resource value: 0x7f080050
            public const int address = 2131230800;
            
            // aapt resource value: 0x7f080051
            public const int address_listview = 2131230801;
            
            // aapt resource value: 0x7f08004d
            public const int add_photo_container = 2131230797;
            
            // aapt resource value: 0x7f08004e
            public const int add_source_card_entry_widget = 2131230798;
            
            // aapt resource value: 0x7f08004f
            public const int add_source_error_container = 2131230799;
            
            // aapt resource value: 0x7f080052
            public const int adjust_height = 2131230802;
            
            // aapt resource value: 0x7f080053
            public const int adjust_width = 2131230803;
            
            // aapt resource value: 0x7f080054
            public const int alertTitle = 2131230804;
            
            // aapt resource value: 0x7f080055
            public const int aligned = 2131230805;
            
            // aapt resource value: 0x7f080056
            public const int all = 2131230806;
            
            // aapt resource value: 0x7f080000
            public const int ALT = 2131230720;
            
            // aapt resource value: 0x7f080057
            public const int always = 2131230807;
            
            // aapt resource value: 0x7f080058
            public const int animateToEnd = 2131230808;
            
            // aapt resource value: 0x7f080059
            public const int animateToStart = 2131230809;
            
            // aapt resource value: 0x7f08005a
            public const int appBarLayout1 = 2131230810;
            
            // aapt resource value: 0x7f08005b
            public const int asConfigured = 2131230811;
            
            // aapt resource value: 0x7f08005c
            public const int @async = 2131230812;
            
            // aapt resource value: 0x7f08005d
            public const int auto = 2131230813;
            
            // aapt resource value: 0x7f08005e
            public const int autoComplete = 2131230814;
            
            // aapt resource value: 0x7f080061
            public const int autocomplete = 2131230817;
            
            // aapt resource value: 0x7f08005f
            public const int autoCompleteToEnd = 2131230815;
            
            // aapt resource value: 0x7f080060
            public const int autoCompleteToStart = 2131230816;
            
            // aapt resource value: 0x7f080062
            public const int autocomplete_country_cat = 2131230818;
            
            // aapt resource value: 0x7f080063
            public const int backgroundFirstIcon = 2131230819;
            
            // aapt resource value: 0x7f080064
            public const int background_container_p = 2131230820;
            
            // aapt resource value: 0x7f080065
            public const int background_icon_round = 2131230821;
            
            // aapt resource value: 0x7f080066
            public const int background_image = 2131230822;
            
            // aapt resource value: 0x7f080067
            public const int barrier = 2131230823;
            
            // aapt resource value: 0x7f080068
            public const int baseline = 2131230824;
            
            // aapt resource value: 0x7f08006a
            public const int beginning = 2131230826;
            
            // aapt resource value: 0x7f080069
            public const int beginOnFirstDraw = 2131230825;
            
            // aapt resource value: 0x7f08006b
            public const int blocking = 2131230827;
            
            // aapt resource value: 0x7f08006c
            public const int bottom = 2131230828;
            
            // aapt resource value: 0x7f08006d
            public const int bottomBorder = 2131230829;
            
            // aapt resource value: 0x7f08006e
            public const int bottom_border_address_listview = 2131230830;
            
            // aapt resource value: 0x7f080001
            public const int BOTTOM_END = 2131230721;
            
            // aapt resource value: 0x7f080002
            public const int BOTTOM_START = 2131230722;
            
            // aapt resource value: 0x7f08006f
            public const int bounce = 2131230831;
            
            // aapt resource value: 0x7f080070
            public const int browser_actions_header_text = 2131230832;
            
            // aapt resource value: 0x7f080073
            public const int browser_actions_menu_items = 2131230835;
            
            // aapt resource value: 0x7f080071
            public const int browser_actions_menu_item_icon = 2131230833;
            
            // aapt resource value: 0x7f080072
            public const int browser_actions_menu_item_text = 2131230834;
            
            // aapt resource value: 0x7f080074
            public const int browser_actions_menu_view = 2131230836;
            
            // aapt resource value: 0x7f080075
            public const int btnDisconnect = 2131230837;
            
            // aapt resource value: 0x7f080076
            public const int btnForTest = 2131230838;
            
            // aapt resource value: 0x7f080077
            public const int buttonPanel = 2131230839;
            
            // aapt resource value: 0x7f080078
            public const int cache_measures = 2131230840;
            
            // aapt resource value: 0x7f080079
            public const int cancel_action = 2131230841;
            
            // aapt resource value: 0x7f08007a
            public const int cancel_btn = 2131230842;
            
            // aapt resource value: 0x7f08007b
            public const int cancel_button = 2131230843;
            
            // aapt resource value: 0x7f08007d
            public const int card_number_label = 2131230845;
            
            // aapt resource value: 0x7f08007e
            public const int card_section = 2131230846;
            
            // aapt resource value: 0x7f08007c
            public const int carIcon = 2131230844;
            
            // aapt resource value: 0x7f08007f
            public const int center = 2131230847;
            
            // aapt resource value: 0x7f080080
            public const int center_horizontal = 2131230848;
            
            // aapt resource value: 0x7f080081
            public const int center_vertical = 2131230849;
            
            // aapt resource value: 0x7f080082
            public const int chain = 2131230850;
            
            // aapt resource value: 0x7f080083
            public const int chains = 2131230851;
            
            // aapt resource value: 0x7f080085
            public const int checkbox = 2131230853;
            
            // aapt resource value: 0x7f080086
            public const int checkbox_label = 2131230854;
            
            // aapt resource value: 0x7f080087
            public const int @checked = 2131230855;
            
            // aapt resource value: 0x7f080084
            public const int check_connection_info = 2131230852;
            
            // aapt resource value: 0x7f080088
            public const int chip = 2131230856;
            
            // aapt resource value: 0x7f080089
            public const int chip1 = 2131230857;
            
            // aapt resource value: 0x7f08008a
            public const int chip2 = 2131230858;
            
            // aapt resource value: 0x7f08008b
            public const int chip3 = 2131230859;
            
            // aapt resource value: 0x7f08008c
            public const int chip_group = 2131230860;
            
            // aapt resource value: 0x7f08008d
            public const int chronometer = 2131230861;
            
            // aapt resource value: 0x7f08008e
            public const int circle_center = 2131230862;
            
            // aapt resource value: 0x7f08008f
            public const int clear = 2131230863;
            
            // aapt resource value: 0x7f080090
            public const int clear_text = 2131230864;
            
            // aapt resource value: 0x7f080091
            public const int click_select = 2131230865;
            
            // aapt resource value: 0x7f080092
            public const int clip_horizontal = 2131230866;
            
            // aapt resource value: 0x7f080093
            public const int clip_vertical = 2131230867;
            
            // aapt resource value: 0x7f080094
            public const int clockwise = 2131230868;
            
            // aapt resource value: 0x7f080095
            public const int cognito_row = 2131230869;
            
            // aapt resource value: 0x7f080096
            public const int collapseActionView = 2131230870;
            
            // aapt resource value: 0x7f080097
            public const int column = 2131230871;
            
            // aapt resource value: 0x7f080098
            public const int column_reverse = 2131230872;
            
            // aapt resource value: 0x7f080099
            public const int confirm_button = 2131230873;
            
            // aapt resource value: 0x7f08009a
            public const int contact_layout = 2131230874;
            
            // aapt resource value: 0x7f08009b
            public const int container = 2131230875;
            
            // aapt resource value: 0x7f08009c
            public const int container1 = 2131230876;
            
            // aapt resource value: 0x7f08009d
            public const int container_heading = 2131230877;
            
            // aapt resource value: 0x7f08009e
            public const int content = 2131230878;
            
            // aapt resource value: 0x7f08009f
            public const int contentPanel = 2131230879;
            
            // aapt resource value: 0x7f0800a0
            public const int content_frame = 2131230880;
            
            // aapt resource value: 0x7f0800a1
            public const int contiguous = 2131230881;
            
            // aapt resource value: 0x7f0800a2
            public const int coordinator = 2131230882;
            
            // aapt resource value: 0x7f0800a3
            public const int correct = 2131230883;
            
            // aapt resource value: 0x7f0800a4
            public const int cos = 2131230884;
            
            // aapt resource value: 0x7f0800a5
            public const int counterclockwise = 2131230885;
            
            // aapt resource value: 0x7f0800a6
            public const int country_autocomplete_aaw = 2131230886;
            
            // aapt resource value: 0x7f080003
            public const int CTRL = 2131230723;
            
            // aapt resource value: 0x7f0800a7
            public const int custom = 2131230887;
            
            // aapt resource value: 0x7f0800a8
            public const int customPanel = 2131230888;
            
            // aapt resource value: 0x7f0800a9
            public const int custom_alert_actions = 2131230889;
            
            // aapt resource value: 0x7f0800aa
            public const int custom_alert_actions_ll = 2131230890;
            
            // aapt resource value: 0x7f0800ab
            public const int custom_alert_title = 2131230891;
            
            // aapt resource value: 0x7f0800ac
            public const int custom_marker_popup_address = 2131230892;
            
            // aapt resource value: 0x7f0800ad
            public const int custom_marker_popup_button = 2131230893;
            
            // aapt resource value: 0x7f0800ae
            public const int custom_marker_popup_ll = 2131230894;
            
            // aapt resource value: 0x7f0800af
            public const int cut = 2131230895;
            
            // aapt resource value: 0x7f0800b0
            public const int dark = 2131230896;
            
            // aapt resource value: 0x7f0800b1
            public const int date_picker_actions = 2131230897;
            
            // aapt resource value: 0x7f0800b2
            public const int decelerate = 2131230898;
            
            // aapt resource value: 0x7f0800b3
            public const int decelerateAndComplete = 2131230899;
            
            // aapt resource value: 0x7f0800b4
            public const int decor_content_parent = 2131230900;
            
            // aapt resource value: 0x7f0800b5
            public const int default_activity_button = 2131230901;
            
            // aapt resource value: 0x7f0800b6
            public const int deltaRelative = 2131230902;
            
            // aapt resource value: 0x7f0800b7
            public const int dependency_ordering = 2131230903;
            
            // aapt resource value: 0x7f0800b8
            public const int design_bottom_sheet = 2131230904;
            
            // aapt resource value: 0x7f0800b9
            public const int design_menu_item_action_area = 2131230905;
            
            // aapt resource value: 0x7f0800ba
            public const int design_menu_item_action_area_stub = 2131230906;
            
            // aapt resource value: 0x7f0800bb
            public const int design_menu_item_text = 2131230907;
            
            // aapt resource value: 0x7f0800bc
            public const int design_navigation_view = 2131230908;
            
            // aapt resource value: 0x7f0800bd
            public const int dialog_button = 2131230909;
            
            // aapt resource value: 0x7f0800be
            public const int dimensions = 2131230910;
            
            // aapt resource value: 0x7f0800bf
            public const int direct = 2131230911;
            
            // aapt resource value: 0x7f0800c0
            public const int disableHome = 2131230912;
            
            // aapt resource value: 0x7f0800c1
            public const int disablePostScroll = 2131230913;
            
            // aapt resource value: 0x7f0800c2
            public const int disableScroll = 2131230914;
            
            // aapt resource value: 0x7f0800c3
            public const int disjoint = 2131230915;
            
            // aapt resource value: 0x7f0800c4
            public const int distance = 2131230916;
            
            // aapt resource value: 0x7f0800c5
            public const int dragDown = 2131230917;
            
            // aapt resource value: 0x7f0800c6
            public const int dragEnd = 2131230918;
            
            // aapt resource value: 0x7f0800c7
            public const int dragLeft = 2131230919;
            
            // aapt resource value: 0x7f0800c8
            public const int dragRight = 2131230920;
            
            // aapt resource value: 0x7f0800c9
            public const int dragStart = 2131230921;
            
            // aapt resource value: 0x7f0800ca
            public const int dragUp = 2131230922;
            
            // aapt resource value: 0x7f0800cb
            public const int drawer_layout = 2131230923;
            
            // aapt resource value: 0x7f0800cc
            public const int dropdown_menu = 2131230924;
            
            // aapt resource value: 0x7f0800cd
            public const int easeIn = 2131230925;
            
            // aapt resource value: 0x7f0800ce
            public const int easeInOut = 2131230926;
            
            // aapt resource value: 0x7f0800cf
            public const int easeOut = 2131230927;
            
            // aapt resource value: 0x7f0800d0
            public const int edit_query = 2131230928;
            
            // aapt resource value: 0x7f0800d1
            public const int elastic = 2131230929;
            
            // aapt resource value: 0x7f0800d2
            public const int end = 2131230930;
            
            // aapt resource value: 0x7f0800d3
            public const int endToStart = 2131230931;
            
            // aapt resource value: 0x7f0800d4
            public const int end_padder = 2131230932;
            
            // aapt resource value: 0x7f0800d5
            public const int enterAlways = 2131230933;
            
            // aapt resource value: 0x7f0800d6
            public const int enterAlwaysCollapsed = 2131230934;
            
            // aapt resource value: 0x7f0800db
            public const int et_address_line_one_aaw = 2131230939;
            
            // aapt resource value: 0x7f0800dc
            public const int et_address_line_two_aaw = 2131230940;
            
            // aapt resource value: 0x7f0800d7
            public const int et_add_source_card_number_ml = 2131230935;
            
            // aapt resource value: 0x7f0800d8
            public const int et_add_source_cvc_ml = 2131230936;
            
            // aapt resource value: 0x7f0800d9
            public const int et_add_source_expiry_ml = 2131230937;
            
            // aapt resource value: 0x7f0800da
            public const int et_add_source_postal_ml = 2131230938;
            
            // aapt resource value: 0x7f0800dd
            public const int et_card_number = 2131230941;
            
            // aapt resource value: 0x7f0800de
            public const int et_city_aaw = 2131230942;
            
            // aapt resource value: 0x7f0800df
            public const int et_cvc_number = 2131230943;
            
            // aapt resource value: 0x7f0800e0
            public const int et_expiry_date = 2131230944;
            
            // aapt resource value: 0x7f0800e1
            public const int et_name_aaw = 2131230945;
            
            // aapt resource value: 0x7f0800e2
            public const int et_phone_number_aaw = 2131230946;
            
            // aapt resource value: 0x7f0800e3
            public const int et_postal_code_aaw = 2131230947;
            
            // aapt resource value: 0x7f0800e4
            public const int et_state_aaw = 2131230948;
            
            // aapt resource value: 0x7f0800e5
            public const int example = 2131230949;
            
            // aapt resource value: 0x7f0800e6
            public const int exitUntilCollapsed = 2131230950;
            
            // aapt resource value: 0x7f0800e8
            public const int expanded_menu = 2131230952;
            
            // aapt resource value: 0x7f0800e7
            public const int expand_activities_button = 2131230951;
            
            // aapt resource value: 0x7f0800e9
            public const int expiry_date_label = 2131230953;
            
            // aapt resource value: 0x7f0800ea
            public const int fade = 2131230954;
            
            // aapt resource value: 0x7f0800eb
            public const int fill = 2131230955;
            
            // aapt resource value: 0x7f0800ee
            public const int filled = 2131230958;
            
            // aapt resource value: 0x7f0800ec
            public const int fill_horizontal = 2131230956;
            
            // aapt resource value: 0x7f0800ed
            public const int fill_vertical = 2131230957;
            
            // aapt resource value: 0x7f0800ef
            public const int firstIcon = 2131230959;
            
            // aapt resource value: 0x7f0800f0
            public const int firstItemText = 2131230960;
            
            // aapt resource value: 0x7f0800f1
            public const int fitToContents = 2131230961;
            
            // aapt resource value: 0x7f0800f2
            public const int @fixed = 2131230962;
            
            // aapt resource value: 0x7f0800f3
            public const int flex_end = 2131230963;
            
            // aapt resource value: 0x7f0800f4
            public const int flex_start = 2131230964;
            
            // aapt resource value: 0x7f0800f5
            public const int flip = 2131230965;
            
            // aapt resource value: 0x7f0800f6
            public const int floating = 2131230966;
            
            // aapt resource value: 0x7f0800f7
            public const int forever = 2131230967;
            
            // aapt resource value: 0x7f0800f8
            public const int fragment_container_view_tag = 2131230968;
            
            // aapt resource value: 0x7f0800f9
            public const int frame_container = 2131230969;
            
            // aapt resource value: 0x7f080004
            public const int FUNCTION = 2131230724;
            
            // aapt resource value: 0x7f0800fa
            public const int ghost_view = 2131230970;
            
            // aapt resource value: 0x7f0800fb
            public const int ghost_view_holder = 2131230971;
            
            // aapt resource value: 0x7f0800fc
            public const int gone = 2131230972;
            
            // aapt resource value: 0x7f0800fd
            public const int graph = 2131230973;
            
            // aapt resource value: 0x7f0800fe
            public const int graph_wrap = 2131230974;
            
            // aapt resource value: 0x7f0800ff
            public const int gridLayout1 = 2131230975;
            
            // aapt resource value: 0x7f080005
            public const int GridLayout1 = 2131230725;
            
            // aapt resource value: 0x7f080101
            public const int grouping = 2131230977;
            
            // aapt resource value: 0x7f080102
            public const int groups = 2131230978;
            
            // aapt resource value: 0x7f080100
            public const int group_divider = 2131230976;
            
            // aapt resource value: 0x7f080103
            public const int guideline = 2131230979;
            
            // aapt resource value: 0x7f080104
            public const int header_title = 2131230980;
            
            // aapt resource value: 0x7f080105
            public const int hideable = 2131230981;
            
            // aapt resource value: 0x7f080106
            public const int home = 2131230982;
            
            // aapt resource value: 0x7f080107
            public const int homeAsUp = 2131230983;
            
            // aapt resource value: 0x7f080108
            public const int honorRequest = 2131230984;
            
            // aapt resource value: 0x7f080109
            public const int htmlText = 2131230985;
            
            // aapt resource value: 0x7f08010a
            public const int icon = 2131230986;
            
            // aapt resource value: 0x7f08010b
            public const int icon_group = 2131230987;
            
            // aapt resource value: 0x7f08010c
            public const int icon_only = 2131230988;
            
            // aapt resource value: 0x7f08010d
            public const int ifRoom = 2131230989;
            
            // aapt resource value: 0x7f08010e
            public const int ignore = 2131230990;
            
            // aapt resource value: 0x7f08010f
            public const int ignoreRequest = 2131230991;
            
            // aapt resource value: 0x7f080110
            public const int image = 2131230992;
            
            // aapt resource value: 0x7f080111
            public const int image1 = 2131230993;
            
            // aapt resource value: 0x7f080112
            public const int imageView1 = 2131230994;
            
            // aapt resource value: 0x7f080113
            public const int imageView2 = 2131230995;
            
            // aapt resource value: 0x7f080114
            public const int imageView3 = 2131230996;
            
            // aapt resource value: 0x7f080115
            public const int imageViewFail = 2131230997;
            
            // aapt resource value: 0x7f080116
            public const int imageViewSuccess = 2131230998;
            
            // aapt resource value: 0x7f080117
            public const int image_container = 2131230999;
            
            // aapt resource value: 0x7f080118
            public const int info = 2131231000;
            
            // aapt resource value: 0x7f080119
            public const int infowindow_description = 2131231001;
            
            // aapt resource value: 0x7f08011a
            public const int infowindow_title = 2131231002;
            
            // aapt resource value: 0x7f08011b
            public const int insert_connected_title = 2131231003;
            
            // aapt resource value: 0x7f08011c
            public const int insert_testmode_container = 2131231004;
            
            // aapt resource value: 0x7f08011d
            public const int insert_visual_container = 2131231005;
            
            // aapt resource value: 0x7f08011e
            public const int insert_visual_scrollview_container = 2131231006;
            
            // aapt resource value: 0x7f08011f
            public const int intercept_suggestion_comment = 2131231007;
            
            // aapt resource value: 0x7f080120
            public const int intercept_suggestion_done = 2131231008;
            
            // aapt resource value: 0x7f080121
            public const int intercept_suggestion_header = 2131231009;
            
            // aapt resource value: 0x7f080122
            public const int intercept_suggestion_id = 2131231010;
            
            // aapt resource value: 0x7f080123
            public const int invisible = 2131231011;
            
            // aapt resource value: 0x7f080124
            public const int inward = 2131231012;
            
            // aapt resource value: 0x7f080125
            public const int italic = 2131231013;
            
            // aapt resource value: 0x7f080126
            public const int item_layout = 2131231014;
            
            // aapt resource value: 0x7f080127
            public const int item_touch_helper_previous_elevation = 2131231015;
            
            // aapt resource value: 0x7f080128
            public const int iv_card_icon = 2131231016;
            
            // aapt resource value: 0x7f080129
            public const int iv_selected_icon = 2131231017;
            
            // aapt resource value: 0x7f08012a
            public const int jumpToEnd = 2131231018;
            
            // aapt resource value: 0x7f08012b
            public const int jumpToStart = 2131231019;
            
            // aapt resource value: 0x7f08012d
            public const int labeled = 2131231021;
            
            // aapt resource value: 0x7f08012c
            public const int labelGroup = 2131231020;
            
            // aapt resource value: 0x7f08012e
            public const int largeLabel = 2131231022;
            
            // aapt resource value: 0x7f08012f
            public const int layout = 2131231023;
            
            // aapt resource value: 0x7f080130
            public const int left = 2131231024;
            
            // aapt resource value: 0x7f080131
            public const int leftToRight = 2131231025;
            
            // aapt resource value: 0x7f080132
            public const int left_drawer = 2131231026;
            
            // aapt resource value: 0x7f080133
            public const int light = 2131231027;
            
            // aapt resource value: 0x7f080134
            public const int line1 = 2131231028;
            
            // aapt resource value: 0x7f080135
            public const int line3 = 2131231029;
            
            // aapt resource value: 0x7f080136
            public const int linear = 2131231030;
            
            // aapt resource value: 0x7f080137
            public const int linearLayout1 = 2131231031;
            
            // aapt resource value: 0x7f08013b
            public const int listen_mode_status = 2131231035;
            
            // aapt resource value: 0x7f080138
            public const int listMode = 2131231032;
            
            // aapt resource value: 0x7f080139
            public const int listView1 = 2131231033;
            
            // aapt resource value: 0x7f08013a
            public const int list_item = 2131231034;
            
            // aapt resource value: 0x7f08013c
            public const int loadingImage = 2131231036;
            
            // aapt resource value: 0x7f08013d
            public const int loadingProgressBar = 2131231037;
            
            // aapt resource value: 0x7f08013e
            public const int loadingProgressWheel = 2131231038;
            
            // aapt resource value: 0x7f08013f
            public const int map = 2131231039;
            
            // aapt resource value: 0x7f080140
            public const int masked = 2131231040;
            
            // aapt resource value: 0x7f080141
            public const int masked_card_info_view = 2131231041;
            
            // aapt resource value: 0x7f080142
            public const int masked_card_item = 2131231042;
            
            // aapt resource value: 0x7f080143
            public const int masked_check_icon = 2131231043;
            
            // aapt resource value: 0x7f080144
            public const int masked_icon_view = 2131231044;
            
            // aapt resource value: 0x7f080145
            public const int material_clock_display = 2131231045;
            
            // aapt resource value: 0x7f080146
            public const int material_clock_face = 2131231046;
            
            // aapt resource value: 0x7f080147
            public const int material_clock_hand = 2131231047;
            
            // aapt resource value: 0x7f080148
            public const int material_clock_period_am_button = 2131231048;
            
            // aapt resource value: 0x7f080149
            public const int material_clock_period_pm_button = 2131231049;
            
            // aapt resource value: 0x7f08014a
            public const int material_clock_period_toggle = 2131231050;
            
            // aapt resource value: 0x7f08014b
            public const int material_hour_text_input = 2131231051;
            
            // aapt resource value: 0x7f08014c
            public const int material_hour_tv = 2131231052;
            
            // aapt resource value: 0x7f08014d
            public const int material_label = 2131231053;
            
            // aapt resource value: 0x7f08014e
            public const int material_minute_text_input = 2131231054;
            
            // aapt resource value: 0x7f08014f
            public const int material_minute_tv = 2131231055;
            
            // aapt resource value: 0x7f080150
            public const int material_textinput_timepicker = 2131231056;
            
            // aapt resource value: 0x7f080151
            public const int material_timepicker_cancel_button = 2131231057;
            
            // aapt resource value: 0x7f080152
            public const int material_timepicker_container = 2131231058;
            
            // aapt resource value: 0x7f080153
            public const int material_timepicker_edit_text = 2131231059;
            
            // aapt resource value: 0x7f080154
            public const int material_timepicker_mode_button = 2131231060;
            
            // aapt resource value: 0x7f080155
            public const int material_timepicker_ok_button = 2131231061;
            
            // aapt resource value: 0x7f080156
            public const int material_timepicker_view = 2131231062;
            
            // aapt resource value: 0x7f080157
            public const int material_value_index = 2131231063;
            
            // aapt resource value: 0x7f080158
            public const int media_actions = 2131231064;
            
            // aapt resource value: 0x7f080159
            public const int media_controller_compat_view_tag = 2131231065;
            
            // aapt resource value: 0x7f08015a
            public const int menu_item = 2131231066;
            
            // aapt resource value: 0x7f08015b
            public const int message = 2131231067;
            
            // aapt resource value: 0x7f080006
            public const int META = 2131230726;
            
            // aapt resource value: 0x7f08015c
            public const int middle = 2131231068;
            
            // aapt resource value: 0x7f08015d
            public const int mini = 2131231069;
            
            // aapt resource value: 0x7f08015e
            public const int month_grid = 2131231070;
            
            // aapt resource value: 0x7f08015f
            public const int month_navigation_bar = 2131231071;
            
            // aapt resource value: 0x7f080160
            public const int month_navigation_fragment_toggle = 2131231072;
            
            // aapt resource value: 0x7f080161
            public const int month_navigation_next = 2131231073;
            
            // aapt resource value: 0x7f080162
            public const int month_navigation_previous = 2131231074;
            
            // aapt resource value: 0x7f080163
            public const int month_title = 2131231075;
            
            // aapt resource value: 0x7f080164
            public const int motion_base = 2131231076;
            
            // aapt resource value: 0x7f080165
            public const int mtrl_anchor_parent = 2131231077;
            
            // aapt resource value: 0x7f080167
            public const int mtrl_calendar_days_of_week = 2131231079;
            
            // aapt resource value: 0x7f080166
            public const int mtrl_calendar_day_selector_frame = 2131231078;
            
            // aapt resource value: 0x7f080168
            public const int mtrl_calendar_frame = 2131231080;
            
            // aapt resource value: 0x7f080169
            public const int mtrl_calendar_main_pane = 2131231081;
            
            // aapt resource value: 0x7f08016a
            public const int mtrl_calendar_months = 2131231082;
            
            // aapt resource value: 0x7f08016b
            public const int mtrl_calendar_selection_frame = 2131231083;
            
            // aapt resource value: 0x7f08016c
            public const int mtrl_calendar_text_input_frame = 2131231084;
            
            // aapt resource value: 0x7f08016d
            public const int mtrl_calendar_year_selector_frame = 2131231085;
            
            // aapt resource value: 0x7f08016e
            public const int mtrl_card_checked_layer_id = 2131231086;
            
            // aapt resource value: 0x7f08016f
            public const int mtrl_child_content_container = 2131231087;
            
            // aapt resource value: 0x7f080170
            public const int mtrl_internal_children_alpha_tag = 2131231088;
            
            // aapt resource value: 0x7f080171
            public const int mtrl_motion_snapshot_view = 2131231089;
            
            // aapt resource value: 0x7f080172
            public const int mtrl_picker_fullscreen = 2131231090;
            
            // aapt resource value: 0x7f080173
            public const int mtrl_picker_header = 2131231091;
            
            // aapt resource value: 0x7f080174
            public const int mtrl_picker_header_selection_text = 2131231092;
            
            // aapt resource value: 0x7f080175
            public const int mtrl_picker_header_title_and_selection = 2131231093;
            
            // aapt resource value: 0x7f080176
            public const int mtrl_picker_header_toggle = 2131231094;
            
            // aapt resource value: 0x7f080177
            public const int mtrl_picker_text_input_date = 2131231095;
            
            // aapt resource value: 0x7f080178
            public const int mtrl_picker_text_input_range_end = 2131231096;
            
            // aapt resource value: 0x7f080179
            public const int mtrl_picker_text_input_range_start = 2131231097;
            
            // aapt resource value: 0x7f08017a
            public const int mtrl_picker_title_text = 2131231098;
            
            // aapt resource value: 0x7f08017b
            public const int mtrl_view_tag_bottom_padding = 2131231099;
            
            // aapt resource value: 0x7f08017c
            public const int multiLineCount = 2131231100;
            
            // aapt resource value: 0x7f08017d
            public const int multiply = 2131231101;
            
            // aapt resource value: 0x7f080181
            public const int navigationPage = 2131231105;
            
            // aapt resource value: 0x7f080182
            public const int navigation_header_container = 2131231106;
            
            // aapt resource value: 0x7f08017e
            public const int nav_icon = 2131231102;
            
            // aapt resource value: 0x7f08017f
            public const int nav_label = 2131231103;
            
            // aapt resource value: 0x7f080180
            public const int nav_tab = 2131231104;
            
            // aapt resource value: 0x7f080183
            public const int never = 2131231107;
            
            // aapt resource value: 0x7f080188
            public const int nonClickableLinearLayout = 2131231112;
            
            // aapt resource value: 0x7f080189
            public const int none = 2131231113;
            
            // aapt resource value: 0x7f080184
            public const int noPhoto = 2131231108;
            
            // aapt resource value: 0x7f08018a
            public const int normal = 2131231114;
            
            // aapt resource value: 0x7f080185
            public const int noScroll = 2131231109;
            
            // aapt resource value: 0x7f08018b
            public const int notification_background = 2131231115;
            
            // aapt resource value: 0x7f08018c
            public const int notification_main_column = 2131231116;
            
            // aapt resource value: 0x7f08018d
            public const int notification_main_column_container = 2131231117;
            
            // aapt resource value: 0x7f08018e
            public const int nowrap = 2131231118;
            
            // aapt resource value: 0x7f080186
            public const int no_connection_info = 2131231110;
            
            // aapt resource value: 0x7f080007
            public const int NO_DEBUG = 2131230727;
            
            // aapt resource value: 0x7f080187
            public const int no_wifi_imgview = 2131231111;
            
            // aapt resource value: 0x7f08018f
            public const int off = 2131231119;
            
            // aapt resource value: 0x7f080190
            public const int on = 2131231120;
            
            // aapt resource value: 0x7f080191
            public const int openInMaps = 2131231121;
            
            // aapt resource value: 0x7f080193
            public const int ortexttview = 2131231123;
            
            // aapt resource value: 0x7f080192
            public const int orViewContainer = 2131231122;
            
            // aapt resource value: 0x7f080194
            public const int outline = 2131231124;
            
            // aapt resource value: 0x7f080195
            public const int outward = 2131231125;
            
            // aapt resource value: 0x7f080196
            public const int packed = 2131231126;
            
            // aapt resource value: 0x7f080198
            public const int pageview_content_panel = 2131231128;
            
            // aapt resource value: 0x7f080197
            public const int page_header_container = 2131231127;
            
            // aapt resource value: 0x7f080199
            public const int pairingViewFail = 2131231129;
            
            // aapt resource value: 0x7f08019a
            public const int pairing_mode_status = 2131231130;
            
            // aapt resource value: 0x7f08019b
            public const int parallax = 2131231131;
            
            // aapt resource value: 0x7f08019c
            public const int parent = 2131231132;
            
            // aapt resource value: 0x7f08019d
            public const int parentPanel = 2131231133;
            
            // aapt resource value: 0x7f08019e
            public const int parentRelative = 2131231134;
            
            // aapt resource value: 0x7f08019f
            public const int parent_matrix = 2131231135;
            
            // aapt resource value: 0x7f0801a0
            public const int password_toggle = 2131231136;
            
            // aapt resource value: 0x7f0801a1
            public const int path = 2131231137;
            
            // aapt resource value: 0x7f0801a2
            public const int pathRelative = 2131231138;
            
            // aapt resource value: 0x7f0801a3
            public const int payment_methods_add_payment_container = 2131231139;
            
            // aapt resource value: 0x7f0801a4
            public const int payment_methods_progress_bar = 2131231140;
            
            // aapt resource value: 0x7f0801a5
            public const int payment_methods_recycler = 2131231141;
            
            // aapt resource value: 0x7f0801a6
            public const int payment_methods_toolbar = 2131231142;
            
            // aapt resource value: 0x7f0801a7
            public const int peekHeight = 2131231143;
            
            // aapt resource value: 0x7f0801a8
            public const int alsato_view_pager = 2131231144;
            
            // aapt resource value: 0x7f0801a9
            public const int alsato_view_pager_container = 2131231145;
            
            // aapt resource value: 0x7f0801aa
            public const int alsato_view_pager_content = 2131231146;
            
            // aapt resource value: 0x7f0801ab
            public const int percent = 2131231147;
            
            // aapt resource value: 0x7f0801ac
            public const int photoPreviewRecView = 2131231148;
            
            // aapt resource value: 0x7f0801ae
            public const int photos_count_container = 2131231150;
            
            // aapt resource value: 0x7f0801ad
            public const int photo_label_count = 2131231149;
            
            // aapt resource value: 0x7f0801af
            public const int pin = 2131231151;
            
            // aapt resource value: 0x7f0801b0
            public const int pnd_containerId = 2131231152;
            
            // aapt resource value: 0x7f0801b1
            public const int pnd_pairingButton = 2131231153;
            
            // aapt resource value: 0x7f0801b2
            public const int pnd_tapOnDialogLayout = 2131231154;
            
            // aapt resource value: 0x7f0801b3
            public const int pnd_tapOnDialogProgressBar = 2131231155;
            
            // aapt resource value: 0x7f0801b4
            public const int popular_searches_container = 2131231156;
            
            // aapt resource value: 0x7f0801b5
            public const int popular_searches_text = 2131231157;
            
            // aapt resource value: 0x7f0801b6
            public const int position = 2131231158;
            
            // aapt resource value: 0x7f0801b7
            public const int postLayout = 2131231159;
            
            // aapt resource value: 0x7f0801b8
            public const int previewImage = 2131231160;
            
            // aapt resource value: 0x7f0801b9
            public const int problem = 2131231161;
            
            // aapt resource value: 0x7f0801ba
            public const int progressBar1 = 2131231162;
            
            // aapt resource value: 0x7f0801bb
            public const int progress_bar = 2131231163;
            
            // aapt resource value: 0x7f0801bc
            public const int progress_bar_as = 2131231164;
            
            // aapt resource value: 0x7f0801bd
            public const int progress_circular = 2131231165;
            
            // aapt resource value: 0x7f0801be
            public const int progress_horizontal = 2131231166;
            
            // aapt resource value: 0x7f0801bf
            public const int radio = 2131231167;
            
            // aapt resource value: 0x7f0801c0
            public const int radioButton = 2131231168;
            
            // aapt resource value: 0x7f0801c1
            public const int radioLabel = 2131231169;
            
            // aapt resource value: 0x7f0801c2
            public const int ratio = 2131231170;
            
            // aapt resource value: 0x7f0801c3
            public const int lansalioAdminBase = 2131231171;
            
            // aapt resource value: 0x7f0801c4
            public const int lansalioBase = 2131231172;
            
            // aapt resource value: 0x7f0801c5
            public const int lansalioCDNBase = 2131231173;
            
            // aapt resource value: 0x7f0801c8
            public const int rectangles = 2131231176;
            
            // aapt resource value: 0x7f0801c6
            public const int rectangle_shap_bubble = 2131231174;
            
            // aapt resource value: 0x7f0801c7
            public const int rectangle_shap_rotated_item = 2131231175;
            
            // aapt resource value: 0x7f080008
            public const int RelativeLayout01 = 2131230728;
            
            // aapt resource value: 0x7f0801c9
            public const int relativeLayoutMain = 2131231177;
            
            // aapt resource value: 0x7f0801ca
            public const int relativeLayoutMap = 2131231178;
            
            // aapt resource value: 0x7f0801cb
            public const int removePhoto = 2131231179;
            
            // aapt resource value: 0x7f0801cc
            public const int report_problem = 2131231180;
            
            // aapt resource value: 0x7f0801cd
            public const int requestContainer = 2131231181;
            
            // aapt resource value: 0x7f0801ce
            public const int reset = 2131231182;
            
            // aapt resource value: 0x7f0801cf
            public const int retry = 2131231183;
            
            // aapt resource value: 0x7f0801d0
            public const int reverseSawtooth = 2131231184;
            
            // aapt resource value: 0x7f0801d1
            public const int right = 2131231185;
            
            // aapt resource value: 0x7f0801d2
            public const int rightToLeft = 2131231186;
            
            // aapt resource value: 0x7f0801d3
            public const int right_icon = 2131231187;
            
            // aapt resource value: 0x7f0801d4
            public const int right_side = 2131231188;
            
            // aapt resource value: 0x7f0801d5
            public const int rootLayout = 2131231189;
            
            // aapt resource value: 0x7f0801d6
            public const int rootLayoutBackground = 2131231190;
            
            // aapt resource value: 0x7f0801d7
            public const int rounded = 2131231191;
            
            // aapt resource value: 0x7f0801d8
            public const int row = 2131231192;
            
            // aapt resource value: 0x7f0801d9
            public const int row_index_key = 2131231193;
            
            // aapt resource value: 0x7f0801da
            public const int row_map = 2131231194;
            
            // aapt resource value: 0x7f0801db
            public const int row_reverse = 2131231195;
            
            // aapt resource value: 0x7f0801dc
            public const int rv_shipping_methods_ssmw = 2131231196;
            
            // aapt resource value: 0x7f0801dd
            public const int sarch_bar_in_pages = 2131231197;
            
            // aapt resource value: 0x7f0801de
            public const int saveBtn = 2131231198;
            
            // aapt resource value: 0x7f0801df
            public const int save_non_transition_alpha = 2131231199;
            
            // aapt resource value: 0x7f0801e0
            public const int save_overlay_view = 2131231200;
            
            // aapt resource value: 0x7f0801e1
            public const int sawtooth = 2131231201;
            
            // aapt resource value: 0x7f0801e2
            public const int scale = 2131231202;
            
            // aapt resource value: 0x7f0801e3
            public const int screen = 2131231203;
            
            // aapt resource value: 0x7f0801e4
            public const int scroll = 2131231204;
            
            // aapt resource value: 0x7f0801e9
            public const int scrollable = 2131231209;
            
            // aapt resource value: 0x7f0801e5
            public const int scrollIndicatorDown = 2131231205;
            
            // aapt resource value: 0x7f0801e6
            public const int scrollIndicatorUp = 2131231206;
            
            // aapt resource value: 0x7f0801e7
            public const int scrollView = 2131231207;
            
            // aapt resource value: 0x7f0801e8
            public const int scrollViewBackground = 2131231208;
            
            // aapt resource value: 0x7f0801fa
            public const int searchbar_field = 2131231226;
            
            // aapt resource value: 0x7f0801fb
            public const int searchbar_icon = 2131231227;
            
            // aapt resource value: 0x7f0801ea
            public const int search_badge = 2131231210;
            
            // aapt resource value: 0x7f0801eb
            public const int search_bar = 2131231211;
            
            // aapt resource value: 0x7f0801ec
            public const int search_bar_container = 2131231212;
            
            // aapt resource value: 0x7f0801ed
            public const int search_bar_container_fields = 2131231213;
            
            // aapt resource value: 0x7f0801ee
            public const int search_button = 2131231214;
            
            // aapt resource value: 0x7f0801ef
            public const int search_close_btn = 2131231215;
            
            // aapt resource value: 0x7f0801f0
            public const int search_edit_frame = 2131231216;
            
            // aapt resource value: 0x7f0801f1
            public const int search_field = 2131231217;
            
            // aapt resource value: 0x7f0801f2
            public const int search_field_wizard = 2131231218;
            
            // aapt resource value: 0x7f0801f3
            public const int search_go_btn = 2131231219;
            
            // aapt resource value: 0x7f0801f4
            public const int search_icon = 2131231220;
            
            // aapt resource value: 0x7f0801f5
            public const int search_mag_icon = 2131231221;
            
            // aapt resource value: 0x7f0801f6
            public const int search_plate = 2131231222;
            
            // aapt resource value: 0x7f0801f7
            public const int search_row_container = 2131231223;
            
            // aapt resource value: 0x7f0801f8
            public const int search_src_text = 2131231224;
            
            // aapt resource value: 0x7f0801f9
            public const int search_voice_btn = 2131231225;
            
            // aapt resource value: 0x7f0801fc
            public const int second_row_layout = 2131231228;
            
            // aapt resource value: 0x7f0801ff
            public const int selected = 2131231231;
            
            // aapt resource value: 0x7f080200
            public const int selection_type = 2131231232;
            
            // aapt resource value: 0x7f0801fd
            public const int select_dialog_listview = 2131231229;
            
            // aapt resource value: 0x7f0801fe
            public const int select_shipping_method_widget = 2131231230;
            
            // aapt resource value: 0x7f080201
            public const int separatorContainer = 2131231233;
            
            // aapt resource value: 0x7f080009
            public const int SHIFT = 2131230729;
            
            // aapt resource value: 0x7f080202
            public const int shipping_flow_viewpager = 2131231234;
            
            // aapt resource value: 0x7f080203
            public const int shipping_info_widget = 2131231235;
            
            // aapt resource value: 0x7f080204
            public const int shortcut = 2131231236;
            
            // aapt resource value: 0x7f080205
            public const int showCustom = 2131231237;
            
            // aapt resource value: 0x7f080206
            public const int showHome = 2131231238;
            
            // aapt resource value: 0x7f080207
            public const int showTitle = 2131231239;
            
            // aapt resource value: 0x7f08000a
            public const int SHOW_ALL = 2131230730;
            
            // aapt resource value: 0x7f08000b
            public const int SHOW_PATH = 2131230731;
            
            // aapt resource value: 0x7f08000c
            public const int SHOW_PROGRESS = 2131230732;
            
            // aapt resource value: 0x7f080208
            public const int signout = 2131231240;
            
            // aapt resource value: 0x7f080209
            public const int sin = 2131231241;
            
            // aapt resource value: 0x7f08020a
            public const int skipCollapsed = 2131231242;
            
            // aapt resource value: 0x7f08020b
            public const int slide = 2131231243;
            
            // aapt resource value: 0x7f08020c
            public const int smallLabel = 2131231244;
            
            // aapt resource value: 0x7f08020d
            public const int snackbar_action = 2131231245;
            
            // aapt resource value: 0x7f08020e
            public const int snackbar_text = 2131231246;
            
            // aapt resource value: 0x7f08020f
            public const int snap = 2131231247;
            
            // aapt resource value: 0x7f080210
            public const int snapMargins = 2131231248;
            
            // aapt resource value: 0x7f080213
            public const int spacer = 2131231251;
            
            // aapt resource value: 0x7f080211
            public const int space_around = 2131231249;
            
            // aapt resource value: 0x7f080212
            public const int space_between = 2131231250;
            
            // aapt resource value: 0x7f080214
            public const int special_effects_controller_view_tag = 2131231252;
            
            // aapt resource value: 0x7f080215
            public const int splashRootLayoutBackground = 2131231253;
            
            // aapt resource value: 0x7f080216
            public const int splash_image = 2131231254;
            
            // aapt resource value: 0x7f080217
            public const int spline = 2131231255;
            
            // aapt resource value: 0x7f080218
            public const int split_action_bar = 2131231256;
            
            // aapt resource value: 0x7f080219
            public const int spread = 2131231257;
            
            // aapt resource value: 0x7f08021a
            public const int spread_inside = 2131231258;
            
            // aapt resource value: 0x7f08021b
            public const int square = 2131231259;
            
            // aapt resource value: 0x7f08021c
            public const int src_atop = 2131231260;
            
            // aapt resource value: 0x7f08021d
            public const int src_in = 2131231261;
            
            // aapt resource value: 0x7f08021e
            public const int src_over = 2131231262;
            
            // aapt resource value: 0x7f08021f
            public const int stack_layout = 2131231263;
            
            // aapt resource value: 0x7f080220
            public const int standard = 2131231264;
            
            // aapt resource value: 0x7f080221
            public const int start = 2131231265;
            
            // aapt resource value: 0x7f080222
            public const int startHorizontal = 2131231266;
            
            // aapt resource value: 0x7f080223
            public const int startToEnd = 2131231267;
            
            // aapt resource value: 0x7f080224
            public const int startVertical = 2131231268;
            
            // aapt resource value: 0x7f080225
            public const int staticLayout = 2131231269;
            
            // aapt resource value: 0x7f080226
            public const int staticPostLayout = 2131231270;
            
            // aapt resource value: 0x7f080227
            public const int status_bar_latest_event_content = 2131231271;
            
            // aapt resource value: 0x7f080228
            public const int stop = 2131231272;
            
            // aapt resource value: 0x7f080229
            public const int stretch = 2131231273;
            
            // aapt resource value: 0x7f08022a
            public const int submenuarrow = 2131231274;
            
            // aapt resource value: 0x7f08022b
            public const int submit_area = 2131231275;
            
            // aapt resource value: 0x7f08022c
            public const int support_map = 2131231276;
            
            // aapt resource value: 0x7f08000d
            public const int SYM = 2131230733;
            
            // aapt resource value: 0x7f08022d
            public const int tabMode = 2131231277;
            
            // aapt resource value: 0x7f08022e
            public const int tabs = 2131231278;
            
            // aapt resource value: 0x7f08022f
            public const int tag_accessibility_actions = 2131231279;
            
            // aapt resource value: 0x7f080230
            public const int tag_accessibility_clickable_spans = 2131231280;
            
            // aapt resource value: 0x7f080231
            public const int tag_accessibility_heading = 2131231281;
            
            // aapt resource value: 0x7f080232
            public const int tag_accessibility_pane_title = 2131231282;
            
            // aapt resource value: 0x7f080233
            public const int tag_on_apply_window_listener = 2131231283;
            
            // aapt resource value: 0x7f080234
            public const int tag_on_receive_content_listener = 2131231284;
            
            // aapt resource value: 0x7f080235
            public const int tag_on_receive_content_mime_types = 2131231285;
            
            // aapt resource value: 0x7f080236
            public const int tag_screen_reader_focusable = 2131231286;
            
            // aapt resource value: 0x7f080237
            public const int tag_state_description = 2131231287;
            
            // aapt resource value: 0x7f080238
            public const int tag_transition_group = 2131231288;
            
            // aapt resource value: 0x7f080239
            public const int tag_unhandled_key_event_manager = 2131231289;
            
            // aapt resource value: 0x7f08023a
            public const int tag_unhandled_key_listeners = 2131231290;
            
            // aapt resource value: 0x7f08023b
            public const int tag_window_insets_animation_callback = 2131231291;
            
            // aapt resource value: 0x7f08023c
            public const int test_checkbox_android_button_tint = 2131231292;
            
            // aapt resource value: 0x7f08023d
            public const int test_checkbox_app_button_tint = 2131231293;
            
            // aapt resource value: 0x7f08023e
            public const int test_radiobutton_android_button_tint = 2131231294;
            
            // aapt resource value: 0x7f08023f
            public const int test_radiobutton_app_button_tint = 2131231295;
            
            // aapt resource value: 0x7f080240
            public const int text = 2131231296;
            
            // aapt resource value: 0x7f080241
            public const int text1_parent = 2131231297;
            
            // aapt resource value: 0x7f080242
            public const int text2 = 2131231298;
            
            // aapt resource value: 0x7f080010
            public const int Text3 = 2131230736;
            
            // aapt resource value: 0x7f080011
            public const int Text4 = 2131230737;
            
            // aapt resource value: 0x7f080243
            public const int textEnd = 2131231299;
            
            // aapt resource value: 0x7f080250
            public const int textinput_counter = 2131231312;
            
            // aapt resource value: 0x7f080251
            public const int textinput_error = 2131231313;
            
            // aapt resource value: 0x7f080252
            public const int textinput_helper_text = 2131231314;
            
            // aapt resource value: 0x7f080253
            public const int textinput_placeholder = 2131231315;
            
            // aapt resource value: 0x7f080254
            public const int textinput_prefix_text = 2131231316;
            
            // aapt resource value: 0x7f080255
            public const int textinput_suffix_text = 2131231317;
            
            // aapt resource value: 0x7f080244
            public const int textSpacerNoButtons = 2131231300;
            
            // aapt resource value: 0x7f080245
            public const int textSpacerNoTitle = 2131231301;
            
            // aapt resource value: 0x7f080246
            public const int textStart = 2131231302;
            
            // aapt resource value: 0x7f080247
            public const int textTop = 2131231303;
            
            // aapt resource value: 0x7f080248
            public const int textView1 = 2131231304;
            
            // aapt resource value: 0x7f080249
            public const int textView2 = 2131231305;
            
            // aapt resource value: 0x7f08024a
            public const int textView3 = 2131231306;
            
            // aapt resource value: 0x7f08024b
            public const int textViewForTestClickable = 2131231307;
            
            // aapt resource value: 0x7f08024c
            public const int textViewStatus = 2131231308;
            
            // aapt resource value: 0x7f080256
            public const int textview_autocomplete_item = 2131231318;
            
            // aapt resource value: 0x7f08024d
            public const int text_input_end_icon = 2131231309;
            
            // aapt resource value: 0x7f08024e
            public const int text_input_error_icon = 2131231310;
            
            // aapt resource value: 0x7f08024f
            public const int text_input_start_icon = 2131231311;
            
            // aapt resource value: 0x7f080257
            public const int time = 2131231319;
            
            // aapt resource value: 0x7f080258
            public const int title = 2131231320;
            
            // aapt resource value: 0x7f080259
            public const int titleDividerNoCustom = 2131231321;
            
            // aapt resource value: 0x7f08025a
            public const int title_template = 2131231322;
            
            // aapt resource value: 0x7f08025f
            public const int tl_address_line1_aaw = 2131231327;
            
            // aapt resource value: 0x7f080260
            public const int tl_address_line2_aaw = 2131231328;
            
            // aapt resource value: 0x7f08025b
            public const int tl_add_source_card_number_ml = 2131231323;
            
            // aapt resource value: 0x7f08025c
            public const int tl_add_source_cvc_ml = 2131231324;
            
            // aapt resource value: 0x7f08025d
            public const int tl_add_source_expiry_ml = 2131231325;
            
            // aapt resource value: 0x7f08025e
            public const int tl_add_source_postal_ml = 2131231326;
            
            // aapt resource value: 0x7f080261
            public const int tl_city_aaw = 2131231329;
            
            // aapt resource value: 0x7f080262
            public const int tl_country_cat = 2131231330;
            
            // aapt resource value: 0x7f080263
            public const int tl_name_aaw = 2131231331;
            
            // aapt resource value: 0x7f080264
            public const int tl_phone_number_aaw = 2131231332;
            
            // aapt resource value: 0x7f080265
            public const int tl_postal_code_aaw = 2131231333;
            
            // aapt resource value: 0x7f080266
            public const int tl_state_aaw = 2131231334;
            
            // aapt resource value: 0x7f080267
            public const int toggle = 2131231335;
            
            // aapt resource value: 0x7f080269
            public const int toolbar1 = 2131231337;
            
            // aapt resource value: 0x7f08026a
            public const int toolbarTitle = 2131231338;
            
            // aapt resource value: 0x7f08026b
            public const int toolbar_as = 2131231339;
            
            // aapt resource value: 0x7f080268
            public const int toolTipRelativeLayout = 2131231336;
            
            // aapt resource value: 0x7f08026c
            public const int top = 2131231340;
            
            // aapt resource value: 0x7f08026d
            public const int topBorder = 2131231341;
            
            // aapt resource value: 0x7f08026e
            public const int topPanel = 2131231342;
            
            // aapt resource value: 0x7f08000e
            public const int TOP_END = 2131230734;
            
            // aapt resource value: 0x7f08000f
            public const int TOP_START = 2131230735;
            
            // aapt resource value: 0x7f08026f
            public const int touch_outside = 2131231343;
            
            // aapt resource value: 0x7f080270
            public const int transitionToEnd = 2131231344;
            
            // aapt resource value: 0x7f080271
            public const int transitionToStart = 2131231345;
            
            // aapt resource value: 0x7f080272
            public const int transition_current_scene = 2131231346;
            
            // aapt resource value: 0x7f080273
            public const int transition_layout_save = 2131231347;
            
            // aapt resource value: 0x7f080274
            public const int transition_position = 2131231348;
            
            // aapt resource value: 0x7f080275
            public const int transition_scene_layoutid_cache = 2131231349;
            
            // aapt resource value: 0x7f080276
            public const int transition_transform = 2131231350;
            
            // aapt resource value: 0x7f080277
            public const int triangle = 2131231351;
            
            // aapt resource value: 0x7f080278
            public const int try_again_btn = 2131231352;
            
            // aapt resource value: 0x7f080279
            public const int tv_add_source_error = 2131231353;
            
            // aapt resource value: 0x7f08027a
            public const int tv_amount_smv = 2131231354;
            
            // aapt resource value: 0x7f08027b
            public const int tv_detail_smv = 2131231355;
            
            // aapt resource value: 0x7f08027c
            public const int tv_label_smv = 2131231356;
            
            // aapt resource value: 0x7f08027d
            public const int @unchecked = 2131231357;
            
            // aapt resource value: 0x7f08027e
            public const int uniform = 2131231358;
            
            // aapt resource value: 0x7f08027f
            public const int unlabeled = 2131231359;
            
            // aapt resource value: 0x7f080280
            public const int up = 2131231360;
            
            // aapt resource value: 0x7f080281
            public const int useLogo = 2131231361;
            
            // aapt resource value: 0x7f080282
            public const int username = 2131231362;
            
            // aapt resource value: 0x7f080287
            public const int viewpager = 2131231367;
            
            // aapt resource value: 0x7f080283
            public const int view_offset_helper = 2131231363;
            
            // aapt resource value: 0x7f080284
            public const int view_tree_lifecycle_owner = 2131231364;
            
            // aapt resource value: 0x7f080285
            public const int view_tree_saved_state_registry_owner = 2131231365;
            
            // aapt resource value: 0x7f080286
            public const int view_tree_view_model_store_owner = 2131231366;
            
            // aapt resource value: 0x7f080288
            public const int visible = 2131231368;
            
            // aapt resource value: 0x7f080289
            public const int visible_removing_fragment_view_tag = 2131231369;
            
            // aapt resource value: 0x7f08028a
            public const int webView1 = 2131231370;
            
            // aapt resource value: 0x7f08028b
            public const int welcome = 2131231371;
            
            // aapt resource value: 0x7f08028c
            public const int wide = 2131231372;
            
            // aapt resource value: 0x7f08028d
            public const int widget_viewstub_as = 2131231373;
            
            // aapt resource value: 0x7f08028f
            public const int withinBounds = 2131231375;
            
            // aapt resource value: 0x7f08028e
            public const int withText = 2131231374;
            
            // aapt resource value: 0x7f080290
            public const int wizardSearchTextview = 2131231376;
            
            // aapt resource value: 0x7f080291
            public const int wizard_listview = 2131231377;
            
            // aapt resource value: 0x7f080292
            public const int wizard_search_row_container = 2131231378;
            
            // aapt resource value: 0x7f080293
            public const int wrap = 2131231379;
            
            // aapt resource value: 0x7f080294
            public const int wrap_content = 2131231380;
            
            // aapt resource value: 0x7f080295
            public const int wrap_reverse = 2131231381;
            
            // aapt resource value: 0x7f080296
            public const int zero_corner_chip = 2131231382;
            
            public const int PageContainer = 2131231383;
            public const int cantFindBtn = 2131231384;
            public const int card_input_widget = 2131231385;
            public const int circleColor = 2131231386;
            public const int circlecolor = 2131231387;
            public const int clearImage = 2131231388;
            public const int contentSection = 2131231389;
            public const int dateSubTitle = 2131231390;
            public const int dateTitle = 2131231391;
            public const int dialog_title_cancel = 2131231392;
            public const int dialog_title_container = 2131231393;
            public const int dialog_title_text = 2131231394;
            public const int email = 2131231395;
            public const int email_container = 2131231396;
            public const int image2 = 2131231397;
            public const int imageBg = 2131231398;
            public const int image_preview_toolbar = 2131231399;
            public const int image_preview_toolbar_title = 2131231400;
            public const int label = 2131231401;
            public const int list = 2131231402;
            public const int mapFragment = 2131231403;
            public const int number = 2131231404;
            public const int numimg = 2131231405;
            public const int pay_item = 2131231406;
            public const int progress = 2131231407;
            public const int resultIcon = 2131231408;
            public const int resultmapLabel = 2131231409;
            public const int resultmapLayout = 2131231410;
            public const int roundedBackgroundImageCard = 2131231411;
            public const int searchLabel = 2131231412;
            public const int squareRow = 2131231413;
            public const int viewmap = 2131231414;
            public const int wifi_button = 2131231415;
            public const int wifi_desc = 2131231416;
            public const int wifi_title = 2131231417;
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            // aapt resource value: 0x7f090000
            public const int abc_config_activityDefaultDur = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int abc_config_activityShortDur = 2131296257;
            
            // aapt resource value: 0x7f090002
            public const int app_bar_elevation_anim_duration = 2131296258;
            
            // aapt resource value: 0x7f090003
            public const int bottom_sheet_slide_duration = 2131296259;
            
            // aapt resource value: 0x7f090004
            public const int cancel_button_image_alpha = 2131296260;
            
            // aapt resource value: 0x7f090005
            public const int config_tooltipAnimTime = 2131296261;
            
            // aapt resource value: 0x7f090006
            public const int date_length = 2131296262;
            
            // aapt resource value: 0x7f090007
            public const int design_snackbar_text_max_lines = 2131296263;
            
            // aapt resource value: 0x7f090008
            public const int design_tab_indicator_anim_duration_ms = 2131296264;
            
            // aapt resource value: 0x7f090009
            public const int google_play_services_version = 2131296265;
            
            // aapt resource value: 0x7f09000a
            public const int hide_password_duration = 2131296266;
            
            // aapt resource value: 0x7f09000b
            public const int light_text_alpha_hex = 2131296267;
            
            // aapt resource value: 0x7f09000c
            public const int mtrl_badge_max_character_count = 2131296268;
            
            // aapt resource value: 0x7f09000d
            public const int mtrl_btn_anim_delay_ms = 2131296269;
            
            // aapt resource value: 0x7f09000e
            public const int mtrl_btn_anim_duration_ms = 2131296270;
            
            // aapt resource value: 0x7f09000f
            public const int mtrl_calendar_header_orientation = 2131296271;
            
            // aapt resource value: 0x7f090010
            public const int mtrl_calendar_selection_text_lines = 2131296272;
            
            // aapt resource value: 0x7f090011
            public const int mtrl_calendar_year_selector_span = 2131296273;
            
            // aapt resource value: 0x7f090012
            public const int mtrl_card_anim_delay_ms = 2131296274;
            
            // aapt resource value: 0x7f090013
            public const int mtrl_card_anim_duration_ms = 2131296275;
            
            // aapt resource value: 0x7f090014
            public const int mtrl_chip_anim_duration = 2131296276;
            
            // aapt resource value: 0x7f090015
            public const int mtrl_tab_indicator_anim_duration_ms = 2131296277;
            
            // aapt resource value: 0x7f090016
            public const int show_password_duration = 2131296278;
            
            // aapt resource value: 0x7f090017
            public const int status_bar_notification_info_maxnum = 2131296279;

            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace NorteTra.MobileOAM.Client.Android {
	
	
	/// <summary>
	///  Resource   類別，可以存取所有資源。
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		
		public Resource() {
		}
		
		public static void UpdateIdValues() {
		}
		
		/// <summary>
		///  Animation 資源，使用每一頁面。
		/// </summary>
		public partial class Animation {
			
			// aapt resource value: 0x7F040000
			public const int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7F040001
			public const int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7F040002
			public const int abc_slide_in_bottom = 2130968578;
			
			// aapt resource value: 0x7F040003
			public const int abc_slide_in_top = 2130968579;
			
			// aapt resource value: 0x7F040004
			public const int abc_slide_out_bottom = 2130968580;
			
			// aapt resource value: 0x7F040005
			public const int abc_slide_out_top = 2130968581;
			
			// aapt resource value: 0x7F040006
			public const int right_slide_in = 2130968582;
			
			// aapt resource value: 0x7F040007
			public const int right_slide_out = 2130968583;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		/// <summary>
		///  Attribute 資源，由其他程式碼模組所建立，以供 XML 使用或剖析。
		/// </summary>
		public partial class Attribute {
			
			// aapt resource value: 0x7F010014
			public const int actionBarDivider = 2130771988;
			
			// aapt resource value: 0x7F010015
			public const int actionBarItemBackground = 2130771989;
			
			// aapt resource value: 0x7F010013
			public const int actionBarSize = 2130771987;
			
			// aapt resource value: 0x7F010011
			public const int actionBarSplitStyle = 2130771985;
			
			// aapt resource value: 0x7F010010
			public const int actionBarStyle = 2130771984;
			
			// aapt resource value: 0x7F01000D
			public const int actionBarTabBarStyle = 2130771981;
			
			// aapt resource value: 0x7F01000C
			public const int actionBarTabStyle = 2130771980;
			
			// aapt resource value: 0x7F01000E
			public const int actionBarTabTextStyle = 2130771982;
			
			// aapt resource value: 0x7F010012
			public const int actionBarWidgetTheme = 2130771986;
			
			// aapt resource value: 0x7F01001B
			public const int actionButtonStyle = 2130771995;
			
			// aapt resource value: 0x7F01004C
			public const int actionDropDownStyle = 2130772044;
			
			// aapt resource value: 0x7F010053
			public const int actionLayout = 2130772051;
			
			// aapt resource value: 0x7F010016
			public const int actionMenuTextAppearance = 2130771990;
			
			// aapt resource value: 0x7F010017
			public const int actionMenuTextColor = 2130771991;
			
			// aapt resource value: 0x7F010041
			public const int actionModeBackground = 2130772033;
			
			// aapt resource value: 0x7F010040
			public const int actionModeCloseButtonStyle = 2130772032;
			
			// aapt resource value: 0x7F010043
			public const int actionModeCloseDrawable = 2130772035;
			
			// aapt resource value: 0x7F010045
			public const int actionModeCopyDrawable = 2130772037;
			
			// aapt resource value: 0x7F010044
			public const int actionModeCutDrawable = 2130772036;
			
			// aapt resource value: 0x7F010049
			public const int actionModeFindDrawable = 2130772041;
			
			// aapt resource value: 0x7F010046
			public const int actionModePasteDrawable = 2130772038;
			
			// aapt resource value: 0x7F01004B
			public const int actionModePopupWindowStyle = 2130772043;
			
			// aapt resource value: 0x7F010047
			public const int actionModeSelectAllDrawable = 2130772039;
			
			// aapt resource value: 0x7F010048
			public const int actionModeShareDrawable = 2130772040;
			
			// aapt resource value: 0x7F010042
			public const int actionModeSplitBackground = 2130772034;
			
			// aapt resource value: 0x7F01003F
			public const int actionModeStyle = 2130772031;
			
			// aapt resource value: 0x7F01004A
			public const int actionModeWebSearchDrawable = 2130772042;
			
			// aapt resource value: 0x7F01000F
			public const int actionOverflowButtonStyle = 2130771983;
			
			// aapt resource value: 0x7F010055
			public const int actionProviderClass = 2130772053;
			
			// aapt resource value: 0x7F010054
			public const int actionViewClass = 2130772052;
			
			// aapt resource value: 0x7F010071
			public const int activityChooserViewStyle = 2130772081;
			
			// aapt resource value: 0x7F010073
			public const int adSize = 2130772083;
			
			// aapt resource value: 0x7F010074
			public const int adSizes = 2130772084;
			
			// aapt resource value: 0x7F010075
			public const int adUnitId = 2130772085;
			
			// aapt resource value: 0x7F010034
			public const int background = 2130772020;
			
			// aapt resource value: 0x7F010036
			public const int backgroundSplit = 2130772022;
			
			// aapt resource value: 0x7F010035
			public const int backgroundStacked = 2130772021;
			
			// aapt resource value: 0x7F01001D
			public const int buttonBarButtonStyle = 2130771997;
			
			// aapt resource value: 0x7F01001C
			public const int buttonBarStyle = 2130771996;
			
			// aapt resource value: 0x7F010077
			public const int cameraBearing = 2130772087;
			
			// aapt resource value: 0x7F010078
			public const int cameraTargetLat = 2130772088;
			
			// aapt resource value: 0x7F010079
			public const int cameraTargetLng = 2130772089;
			
			// aapt resource value: 0x7F01007A
			public const int cameraTilt = 2130772090;
			
			// aapt resource value: 0x7F01007B
			public const int cameraZoom = 2130772091;
			
			// aapt resource value: 0x7F010037
			public const int customNavigationLayout = 2130772023;
			
			// aapt resource value: 0x7F010059
			public const int disableChildrenWhenDisabled = 2130772057;
			
			// aapt resource value: 0x7F01002D
			public const int displayOptions = 2130772013;
			
			// aapt resource value: 0x7F010033
			public const int divider = 2130772019;
			
			// aapt resource value: 0x7F010020
			public const int dividerHorizontal = 2130772000;
			
			// aapt resource value: 0x7F01005B
			public const int dividerPadding = 2130772059;
			
			// aapt resource value: 0x7F01001F
			public const int dividerVertical = 2130771999;
			
			// aapt resource value: 0x7F010026
			public const int dropDownListViewStyle = 2130772006;
			
			// aapt resource value: 0x7F01004D
			public const int dropdownListPreferredItemHeight = 2130772045;
			
			// aapt resource value: 0x7F010070
			public const int expandActivityOverflowButtonDrawable = 2130772080;
			
			// aapt resource value: 0x7F010000
			public const int externalRouteEnabledDrawable = 2130771968;
			
			// aapt resource value: 0x7F01002B
			public const int height = 2130772011;
			
			// aapt resource value: 0x7F010018
			public const int homeAsUpIndicator = 2130771992;
			
			// aapt resource value: 0x7F010038
			public const int homeLayout = 2130772024;
			
			// aapt resource value: 0x7F010031
			public const int icon = 2130772017;
			
			// aapt resource value: 0x7F01005F
			public const int iconifiedByDefault = 2130772063;
			
			// aapt resource value: 0x7F01003A
			public const int indeterminateProgressStyle = 2130772026;
			
			// aapt resource value: 0x7F01006F
			public const int initialActivityCount = 2130772079;
			
			// aapt resource value: 0x7F01005E
			public const int isLightTheme = 2130772062;
			
			// aapt resource value: 0x7F01003C
			public const int itemPadding = 2130772028;
			
			// aapt resource value: 0x7F010051
			public const int listChoiceBackgroundIndicator = 2130772049;
			
			// aapt resource value: 0x7F010027
			public const int listPopupWindowStyle = 2130772007;
			
			// aapt resource value: 0x7F010021
			public const int listPreferredItemHeight = 2130772001;
			
			// aapt resource value: 0x7F010023
			public const int listPreferredItemHeightLarge = 2130772003;
			
			// aapt resource value: 0x7F010022
			public const int listPreferredItemHeightSmall = 2130772002;
			
			// aapt resource value: 0x7F010024
			public const int listPreferredItemPaddingLeft = 2130772004;
			
			// aapt resource value: 0x7F010025
			public const int listPreferredItemPaddingRight = 2130772005;
			
			// aapt resource value: 0x7F010032
			public const int logo = 2130772018;
			
			// aapt resource value: 0x7F010076
			public const int mapType = 2130772086;
			
			// aapt resource value: 0x7F010001
			public const int mediaRouteButtonStyle = 2130771969;
			
			// aapt resource value: 0x7F010003
			public const int mediaRouteConnectingDrawable = 2130771971;
			
			// aapt resource value: 0x7F010002
			public const int mediaRouteOffDrawable = 2130771970;
			
			// aapt resource value: 0x7F010004
			public const int mediaRouteOnDrawable = 2130771972;
			
			// aapt resource value: 0x7F01002C
			public const int navigationMode = 2130772012;
			
			// aapt resource value: 0x7F01003E
			public const int paddingEnd = 2130772030;
			
			// aapt resource value: 0x7F01003D
			public const int paddingStart = 2130772029;
			
			// aapt resource value: 0x7F010050
			public const int panelMenuListTheme = 2130772048;
			
			// aapt resource value: 0x7F01004F
			public const int panelMenuListWidth = 2130772047;
			
			// aapt resource value: 0x7F01004E
			public const int popupMenuStyle = 2130772046;
			
			// aapt resource value: 0x7F010058
			public const int popupPromptView = 2130772056;
			
			// aapt resource value: 0x7F01003B
			public const int progressBarPadding = 2130772027;
			
			// aapt resource value: 0x7F010039
			public const int progressBarStyle = 2130772025;
			
			// aapt resource value: 0x7F010056
			public const int prompt = 2130772054;
			
			// aapt resource value: 0x7F010060
			public const int queryHint = 2130772064;
			
			// aapt resource value: 0x7F010061
			public const int searchDropdownBackground = 2130772065;
			
			// aapt resource value: 0x7F01006A
			public const int searchResultListItemHeight = 2130772074;
			
			// aapt resource value: 0x7F01006E
			public const int searchViewAutoCompleteTextView = 2130772078;
			
			// aapt resource value: 0x7F010062
			public const int searchViewCloseIcon = 2130772066;
			
			// aapt resource value: 0x7F010066
			public const int searchViewEditQuery = 2130772070;
			
			// aapt resource value: 0x7F010067
			public const int searchViewEditQueryBackground = 2130772071;
			
			// aapt resource value: 0x7F010063
			public const int searchViewGoIcon = 2130772067;
			
			// aapt resource value: 0x7F010064
			public const int searchViewSearchIcon = 2130772068;
			
			// aapt resource value: 0x7F010068
			public const int searchViewTextField = 2130772072;
			
			// aapt resource value: 0x7F010069
			public const int searchViewTextFieldRight = 2130772073;
			
			// aapt resource value: 0x7F010065
			public const int searchViewVoiceIcon = 2130772069;
			
			// aapt resource value: 0x7F01001E
			public const int selectableItemBackground = 2130771998;
			
			// aapt resource value: 0x7F010052
			public const int showAsAction = 2130772050;
			
			// aapt resource value: 0x7F01005A
			public const int showDividers = 2130772058;
			
			// aapt resource value: 0x7F01005D
			public const int spinnerDropDownItemStyle = 2130772061;
			
			// aapt resource value: 0x7F010057
			public const int spinnerMode = 2130772055;
			
			// aapt resource value: 0x7F01005C
			public const int spinnerStyle = 2130772060;
			
			// aapt resource value: 0x7F01002E
			public const int subtitle = 2130772014;
			
			// aapt resource value: 0x7F010030
			public const int subtitleTextStyle = 2130772016;
			
			// aapt resource value: 0x7F010072
			public const int textAllCaps = 2130772082;
			
			// aapt resource value: 0x7F010019
			public const int textAppearanceLargePopupMenu = 2130771993;
			
			// aapt resource value: 0x7F010028
			public const int textAppearanceListItem = 2130772008;
			
			// aapt resource value: 0x7F010029
			public const int textAppearanceListItemSmall = 2130772009;
			
			// aapt resource value: 0x7F01006C
			public const int textAppearanceSearchResultSubtitle = 2130772076;
			
			// aapt resource value: 0x7F01006B
			public const int textAppearanceSearchResultTitle = 2130772075;
			
			// aapt resource value: 0x7F01001A
			public const int textAppearanceSmallPopupMenu = 2130771994;
			
			// aapt resource value: 0x7F01006D
			public const int textColorSearchUrl = 2130772077;
			
			// aapt resource value: 0x7F01002A
			public const int title = 2130772010;
			
			// aapt resource value: 0x7F01002F
			public const int titleTextStyle = 2130772015;
			
			// aapt resource value: 0x7F01007C
			public const int uiCompass = 2130772092;
			
			// aapt resource value: 0x7F01007D
			public const int uiRotateGestures = 2130772093;
			
			// aapt resource value: 0x7F01007E
			public const int uiScrollGestures = 2130772094;
			
			// aapt resource value: 0x7F01007F
			public const int uiTiltGestures = 2130772095;
			
			// aapt resource value: 0x7F010080
			public const int uiZoomControls = 2130772096;
			
			// aapt resource value: 0x7F010081
			public const int uiZoomGestures = 2130772097;
			
			// aapt resource value: 0x7F010082
			public const int useViewLifecycle = 2130772098;
			
			// aapt resource value: 0x7F010005
			public const int windowActionBar = 2130771973;
			
			// aapt resource value: 0x7F010006
			public const int windowActionBarOverlay = 2130771974;
			
			// aapt resource value: 0x7F01000B
			public const int windowFixedHeightMajor = 2130771979;
			
			// aapt resource value: 0x7F010009
			public const int windowFixedHeightMinor = 2130771977;
			
			// aapt resource value: 0x7F010008
			public const int windowFixedWidthMajor = 2130771976;
			
			// aapt resource value: 0x7F01000A
			public const int windowFixedWidthMinor = 2130771978;
			
			// aapt resource value: 0x7F010007
			public const int windowSplitActionBar = 2130771975;
			
			// aapt resource value: 0x7F010083
			public const int zOrderOnTop = 2130772099;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>
		///  Boolean 資源。
		/// </summary>
		public partial class Boolean {
			
			// aapt resource value: 0x7F070000
			public const int abc_action_bar_embed_tabs_pre_jb = 2131165184;
			
			// aapt resource value: 0x7F070001
			public const int abc_action_bar_expanded_action_views_exclusive = 2131165185;
			
			// aapt resource value: 0x7F070005
			public const int abc_config_actionMenuItemAllCaps = 2131165189;
			
			// aapt resource value: 0x7F070004
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131165188;
			
			// aapt resource value: 0x7F070003
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131165187;
			
			// aapt resource value: 0x7F070002
			public const int abc_split_action_bar_is_narrow = 2131165186;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		/// <summary>
		///  Color 資源。
		/// </summary>
		public partial class Color {
			
			// aapt resource value: 0x7F080011
			public const int abc_search_url_text_holo = 2131230737;
			
			// aapt resource value: 0x7F080000
			public const int abc_search_url_text_normal = 2131230720;
			
			// aapt resource value: 0x7F080002
			public const int abc_search_url_text_pressed = 2131230722;
			
			// aapt resource value: 0x7F080001
			public const int abc_search_url_text_selected = 2131230721;
			
			// aapt resource value: 0x7F080010
			public const int chart_grey = 2131230736;
			
			// aapt resource value: 0x7F08000C
			public const int common_action_bar_splitter = 2131230732;
			
			// aapt resource value: 0x7F080003
			public const int common_signin_btn_dark_text_default = 2131230723;
			
			// aapt resource value: 0x7F080005
			public const int common_signin_btn_dark_text_disabled = 2131230725;
			
			// aapt resource value: 0x7F080006
			public const int common_signin_btn_dark_text_focused = 2131230726;
			
			// aapt resource value: 0x7F080004
			public const int common_signin_btn_dark_text_pressed = 2131230724;
			
			// aapt resource value: 0x7F08000B
			public const int common_signin_btn_default_background = 2131230731;
			
			// aapt resource value: 0x7F080007
			public const int common_signin_btn_light_text_default = 2131230727;
			
			// aapt resource value: 0x7F080009
			public const int common_signin_btn_light_text_disabled = 2131230729;
			
			// aapt resource value: 0x7F08000A
			public const int common_signin_btn_light_text_focused = 2131230730;
			
			// aapt resource value: 0x7F080008
			public const int common_signin_btn_light_text_pressed = 2131230728;
			
			// aapt resource value: 0x7F080012
			public const int common_signin_btn_text_dark = 2131230738;
			
			// aapt resource value: 0x7F080013
			public const int common_signin_btn_text_light = 2131230739;
			
			// aapt resource value: 0x7F08000E
			public const int dark_grey = 2131230734;
			
			// aapt resource value: 0x7F08000D
			public const int selected_blue = 2131230733;
			
			// aapt resource value: 0x7F08000F
			public const int white = 2131230735;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		/// <summary>
		///  Dimension 資源。
		/// </summary>
		public partial class Dimension {
			
			// aapt resource value: 0x7F090002
			public const int abc_action_bar_default_height = 2131296258;
			
			// aapt resource value: 0x7F090003
			public const int abc_action_bar_icon_vertical_padding = 2131296259;
			
			// aapt resource value: 0x7F09000A
			public const int abc_action_bar_progress_bar_size = 2131296266;
			
			// aapt resource value: 0x7F090009
			public const int abc_action_bar_stacked_max_height = 2131296265;
			
			// aapt resource value: 0x7F090001
			public const int abc_action_bar_stacked_tab_max_width = 2131296257;
			
			// aapt resource value: 0x7F090007
			public const int abc_action_bar_subtitle_bottom_margin = 2131296263;
			
			// aapt resource value: 0x7F090005
			public const int abc_action_bar_subtitle_text_size = 2131296261;
			
			// aapt resource value: 0x7F090006
			public const int abc_action_bar_subtitle_top_margin = 2131296262;
			
			// aapt resource value: 0x7F090004
			public const int abc_action_bar_title_text_size = 2131296260;
			
			// aapt resource value: 0x7F090008
			public const int abc_action_button_min_width = 2131296264;
			
			// aapt resource value: 0x7F090000
			public const int abc_config_prefDialogWidth = 2131296256;
			
			// aapt resource value: 0x7F090010
			public const int abc_dropdownitem_icon_width = 2131296272;
			
			// aapt resource value: 0x7F09000E
			public const int abc_dropdownitem_text_padding_left = 2131296270;
			
			// aapt resource value: 0x7F09000F
			public const int abc_dropdownitem_text_padding_right = 2131296271;
			
			// aapt resource value: 0x7F09000B
			public const int abc_panel_menu_list_width = 2131296267;
			
			// aapt resource value: 0x7F09000D
			public const int abc_search_view_preferred_width = 2131296269;
			
			// aapt resource value: 0x7F09000C
			public const int abc_search_view_text_min_width = 2131296268;
			
			// aapt resource value: 0x7F090013
			public const int dialog_fixed_height_major = 2131296275;
			
			// aapt resource value: 0x7F090014
			public const int dialog_fixed_height_minor = 2131296276;
			
			// aapt resource value: 0x7F090011
			public const int dialog_fixed_width_major = 2131296273;
			
			// aapt resource value: 0x7F090012
			public const int dialog_fixed_width_minor = 2131296274;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		/// <summary>
		///  Drawable 資源。
		/// </summary>
		public partial class Drawable {
			
			// aapt resource value: 0x7F020000
			public const int abc_ab_bottom_solid_dark_holo = 2130837504;
			
			// aapt resource value: 0x7F020001
			public const int abc_ab_bottom_solid_light_holo = 2130837505;
			
			// aapt resource value: 0x7F020002
			public const int abc_ab_bottom_transparent_dark_holo = 2130837506;
			
			// aapt resource value: 0x7F020003
			public const int abc_ab_bottom_transparent_light_holo = 2130837507;
			
			// aapt resource value: 0x7F020004
			public const int abc_ab_share_pack_holo_dark = 2130837508;
			
			// aapt resource value: 0x7F020005
			public const int abc_ab_share_pack_holo_light = 2130837509;
			
			// aapt resource value: 0x7F020006
			public const int abc_ab_solid_dark_holo = 2130837510;
			
			// aapt resource value: 0x7F020007
			public const int abc_ab_solid_light_holo = 2130837511;
			
			// aapt resource value: 0x7F020008
			public const int abc_ab_stacked_solid_dark_holo = 2130837512;
			
			// aapt resource value: 0x7F020009
			public const int abc_ab_stacked_solid_light_holo = 2130837513;
			
			// aapt resource value: 0x7F02000A
			public const int abc_ab_stacked_transparent_dark_holo = 2130837514;
			
			// aapt resource value: 0x7F02000B
			public const int abc_ab_stacked_transparent_light_holo = 2130837515;
			
			// aapt resource value: 0x7F02000C
			public const int abc_ab_transparent_dark_holo = 2130837516;
			
			// aapt resource value: 0x7F02000D
			public const int abc_ab_transparent_light_holo = 2130837517;
			
			// aapt resource value: 0x7F02000E
			public const int abc_cab_background_bottom_holo_dark = 2130837518;
			
			// aapt resource value: 0x7F02000F
			public const int abc_cab_background_bottom_holo_light = 2130837519;
			
			// aapt resource value: 0x7F020010
			public const int abc_cab_background_top_holo_dark = 2130837520;
			
			// aapt resource value: 0x7F020011
			public const int abc_cab_background_top_holo_light = 2130837521;
			
			// aapt resource value: 0x7F020012
			public const int abc_ic_ab_back_holo_dark = 2130837522;
			
			// aapt resource value: 0x7F020013
			public const int abc_ic_ab_back_holo_light = 2130837523;
			
			// aapt resource value: 0x7F020014
			public const int abc_ic_cab_done_holo_dark = 2130837524;
			
			// aapt resource value: 0x7F020015
			public const int abc_ic_cab_done_holo_light = 2130837525;
			
			// aapt resource value: 0x7F020016
			public const int abc_ic_clear = 2130837526;
			
			// aapt resource value: 0x7F020017
			public const int abc_ic_clear_disabled = 2130837527;
			
			// aapt resource value: 0x7F020018
			public const int abc_ic_clear_holo_light = 2130837528;
			
			// aapt resource value: 0x7F020019
			public const int abc_ic_clear_normal = 2130837529;
			
			// aapt resource value: 0x7F02001A
			public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;
			
			// aapt resource value: 0x7F02001B
			public const int abc_ic_clear_search_api_holo_light = 2130837531;
			
			// aapt resource value: 0x7F02001C
			public const int abc_ic_commit_search_api_holo_dark = 2130837532;
			
			// aapt resource value: 0x7F02001D
			public const int abc_ic_commit_search_api_holo_light = 2130837533;
			
			// aapt resource value: 0x7F02001E
			public const int abc_ic_go = 2130837534;
			
			// aapt resource value: 0x7F02001F
			public const int abc_ic_go_search_api_holo_light = 2130837535;
			
			// aapt resource value: 0x7F020020
			public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;
			
			// aapt resource value: 0x7F020021
			public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;
			
			// aapt resource value: 0x7F020022
			public const int abc_ic_menu_share_holo_dark = 2130837538;
			
			// aapt resource value: 0x7F020023
			public const int abc_ic_menu_share_holo_light = 2130837539;
			
			// aapt resource value: 0x7F020024
			public const int abc_ic_search = 2130837540;
			
			// aapt resource value: 0x7F020025
			public const int abc_ic_search_api_holo_light = 2130837541;
			
			// aapt resource value: 0x7F020026
			public const int abc_ic_voice_search = 2130837542;
			
			// aapt resource value: 0x7F020027
			public const int abc_ic_voice_search_api_holo_light = 2130837543;
			
			// aapt resource value: 0x7F020028
			public const int abc_item_background_holo_dark = 2130837544;
			
			// aapt resource value: 0x7F020029
			public const int abc_item_background_holo_light = 2130837545;
			
			// aapt resource value: 0x7F02002A
			public const int abc_list_divider_holo_dark = 2130837546;
			
			// aapt resource value: 0x7F02002B
			public const int abc_list_divider_holo_light = 2130837547;
			
			// aapt resource value: 0x7F02002C
			public const int abc_list_focused_holo = 2130837548;
			
			// aapt resource value: 0x7F02002D
			public const int abc_list_longpressed_holo = 2130837549;
			
			// aapt resource value: 0x7F02002E
			public const int abc_list_pressed_holo_dark = 2130837550;
			
			// aapt resource value: 0x7F02002F
			public const int abc_list_pressed_holo_light = 2130837551;
			
			// aapt resource value: 0x7F020030
			public const int abc_list_selector_background_transition_holo_dark = 2130837552;
			
			// aapt resource value: 0x7F020031
			public const int abc_list_selector_background_transition_holo_light = 2130837553;
			
			// aapt resource value: 0x7F020032
			public const int abc_list_selector_disabled_holo_dark = 2130837554;
			
			// aapt resource value: 0x7F020033
			public const int abc_list_selector_disabled_holo_light = 2130837555;
			
			// aapt resource value: 0x7F020034
			public const int abc_list_selector_holo_dark = 2130837556;
			
			// aapt resource value: 0x7F020035
			public const int abc_list_selector_holo_light = 2130837557;
			
			// aapt resource value: 0x7F020036
			public const int abc_menu_dropdown_panel_holo_dark = 2130837558;
			
			// aapt resource value: 0x7F020037
			public const int abc_menu_dropdown_panel_holo_light = 2130837559;
			
			// aapt resource value: 0x7F020038
			public const int abc_menu_hardkey_panel_holo_dark = 2130837560;
			
			// aapt resource value: 0x7F020039
			public const int abc_menu_hardkey_panel_holo_light = 2130837561;
			
			// aapt resource value: 0x7F02003A
			public const int abc_search_dropdown_dark = 2130837562;
			
			// aapt resource value: 0x7F02003B
			public const int abc_search_dropdown_light = 2130837563;
			
			// aapt resource value: 0x7F02003C
			public const int abc_spinner_ab_default_holo_dark = 2130837564;
			
			// aapt resource value: 0x7F02003D
			public const int abc_spinner_ab_default_holo_light = 2130837565;
			
			// aapt resource value: 0x7F02003E
			public const int abc_spinner_ab_disabled_holo_dark = 2130837566;
			
			// aapt resource value: 0x7F02003F
			public const int abc_spinner_ab_disabled_holo_light = 2130837567;
			
			// aapt resource value: 0x7F020040
			public const int abc_spinner_ab_focused_holo_dark = 2130837568;
			
			// aapt resource value: 0x7F020041
			public const int abc_spinner_ab_focused_holo_light = 2130837569;
			
			// aapt resource value: 0x7F020042
			public const int abc_spinner_ab_holo_dark = 2130837570;
			
			// aapt resource value: 0x7F020043
			public const int abc_spinner_ab_holo_light = 2130837571;
			
			// aapt resource value: 0x7F020044
			public const int abc_spinner_ab_pressed_holo_dark = 2130837572;
			
			// aapt resource value: 0x7F020045
			public const int abc_spinner_ab_pressed_holo_light = 2130837573;
			
			// aapt resource value: 0x7F020046
			public const int abc_tab_indicator_ab_holo = 2130837574;
			
			// aapt resource value: 0x7F020047
			public const int abc_tab_selected_focused_holo = 2130837575;
			
			// aapt resource value: 0x7F020048
			public const int abc_tab_selected_holo = 2130837576;
			
			// aapt resource value: 0x7F020049
			public const int abc_tab_selected_pressed_holo = 2130837577;
			
			// aapt resource value: 0x7F02004A
			public const int abc_tab_unselected_pressed_holo = 2130837578;
			
			// aapt resource value: 0x7F02004B
			public const int abc_textfield_search_default_holo_dark = 2130837579;
			
			// aapt resource value: 0x7F02004C
			public const int abc_textfield_search_default_holo_light = 2130837580;
			
			// aapt resource value: 0x7F02004D
			public const int abc_textfield_search_right_default_holo_dark = 2130837581;
			
			// aapt resource value: 0x7F02004E
			public const int abc_textfield_search_right_default_holo_light = 2130837582;
			
			// aapt resource value: 0x7F02004F
			public const int abc_textfield_search_right_selected_holo_dark = 2130837583;
			
			// aapt resource value: 0x7F020050
			public const int abc_textfield_search_right_selected_holo_light = 2130837584;
			
			// aapt resource value: 0x7F020051
			public const int abc_textfield_search_selected_holo_dark = 2130837585;
			
			// aapt resource value: 0x7F020052
			public const int abc_textfield_search_selected_holo_light = 2130837586;
			
			// aapt resource value: 0x7F020053
			public const int abc_textfield_searchview_holo_dark = 2130837587;
			
			// aapt resource value: 0x7F020054
			public const int abc_textfield_searchview_holo_light = 2130837588;
			
			// aapt resource value: 0x7F020055
			public const int abc_textfield_searchview_right_holo_dark = 2130837589;
			
			// aapt resource value: 0x7F020056
			public const int abc_textfield_searchview_right_holo_light = 2130837590;
			
			// aapt resource value: 0x7F020057
			public const int ActivityFadeInAnim = 2130837591;
			
			// aapt resource value: 0x7F020058
			public const int ActivityFadeOutAnim = 2130837592;
			
			// aapt resource value: 0x7F020059
			public const int BackgroundGray2px = 2130837593;
			
			// aapt resource value: 0x7F02005A
			public const int Chevron = 2130837594;
			
			// aapt resource value: 0x7F02005B
			public const int ChevronCircle = 2130837595;
			
			// aapt resource value: 0x7F02005C
			public const int ChevronCircle2x = 2130837596;
			
			// aapt resource value: 0x7F02005D
			public const int ChevronCircleDark = 2130837597;
			
			// aapt resource value: 0x7F02005E
			public const int ChevronCircleDark2x = 2130837598;
			
			// aapt resource value: 0x7F02005F
			public const int ChevronDark = 2130837599;
			
			// aapt resource value: 0x7F020060
			public const int ChevronSelector = 2130837600;
			
			// aapt resource value: 0x7F020061
			public const int common_signin_btn_icon_dark = 2130837601;
			
			// aapt resource value: 0x7F020062
			public const int common_signin_btn_icon_disabled_dark = 2130837602;
			
			// aapt resource value: 0x7F020063
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837603;
			
			// aapt resource value: 0x7F020064
			public const int common_signin_btn_icon_disabled_focus_light = 2130837604;
			
			// aapt resource value: 0x7F020065
			public const int common_signin_btn_icon_disabled_light = 2130837605;
			
			// aapt resource value: 0x7F020066
			public const int common_signin_btn_icon_focus_dark = 2130837606;
			
			// aapt resource value: 0x7F020067
			public const int common_signin_btn_icon_focus_light = 2130837607;
			
			// aapt resource value: 0x7F020068
			public const int common_signin_btn_icon_light = 2130837608;
			
			// aapt resource value: 0x7F020069
			public const int common_signin_btn_icon_normal_dark = 2130837609;
			
			// aapt resource value: 0x7F02006A
			public const int common_signin_btn_icon_normal_light = 2130837610;
			
			// aapt resource value: 0x7F02006B
			public const int common_signin_btn_icon_pressed_dark = 2130837611;
			
			// aapt resource value: 0x7F02006C
			public const int common_signin_btn_icon_pressed_light = 2130837612;
			
			// aapt resource value: 0x7F02006D
			public const int common_signin_btn_text_dark = 2130837613;
			
			// aapt resource value: 0x7F02006E
			public const int common_signin_btn_text_disabled_dark = 2130837614;
			
			// aapt resource value: 0x7F02006F
			public const int common_signin_btn_text_disabled_focus_dark = 2130837615;
			
			// aapt resource value: 0x7F020070
			public const int common_signin_btn_text_disabled_focus_light = 2130837616;
			
			// aapt resource value: 0x7F020071
			public const int common_signin_btn_text_disabled_light = 2130837617;
			
			// aapt resource value: 0x7F020072
			public const int common_signin_btn_text_focus_dark = 2130837618;
			
			// aapt resource value: 0x7F020073
			public const int common_signin_btn_text_focus_light = 2130837619;
			
			// aapt resource value: 0x7F020074
			public const int common_signin_btn_text_light = 2130837620;
			
			// aapt resource value: 0x7F020075
			public const int common_signin_btn_text_normal_dark = 2130837621;
			
			// aapt resource value: 0x7F020076
			public const int common_signin_btn_text_normal_light = 2130837622;
			
			// aapt resource value: 0x7F020077
			public const int common_signin_btn_text_pressed_dark = 2130837623;
			
			// aapt resource value: 0x7F020078
			public const int common_signin_btn_text_pressed_light = 2130837624;
			
			// aapt resource value: 0x7F020079
			public const int ConfirmationDivider = 2130837625;
			
			// aapt resource value: 0x7F02007A
			public const int CPLlogo_114 = 2130837626;
			
			// aapt resource value: 0x7F02007B
			public const int DEIcon = 2130837627;
			
			// aapt resource value: 0x7F02007C
			public const int DELogoWhite = 2130837628;
			
			// aapt resource value: 0x7F02007D
			public const int DELogoWhite2x = 2130837629;
			
			// aapt resource value: 0x7F02007E
			public const int DERlogo_114 = 2130837630;
			
			// aapt resource value: 0x7F02007F
			public const int EditCellSelector = 2130837631;
			
			// aapt resource value: 0x7F020080
			public const int edittextdefault = 2130837632;
			
			// aapt resource value: 0x7F020081
			public const int edittexterror = 2130837633;
			
			// aapt resource value: 0x7F020082
			public const int edittexterrorselected = 2130837634;
			
			// aapt resource value: 0x7F020083
			public const int edittextselected = 2130837635;
			
			// aapt resource value: 0x7F020084
			public const int FCPlogo_114 = 2130837636;
			
			// aapt resource value: 0x7F020085
			public const int ic_plusone_medium_off_client = 2130837637;
			
			// aapt resource value: 0x7F020086
			public const int ic_plusone_small_off_client = 2130837638;
			
			// aapt resource value: 0x7F020087
			public const int ic_plusone_standard_off_client = 2130837639;
			
			// aapt resource value: 0x7F020088
			public const int ic_plusone_tall_off_client = 2130837640;
			
			// aapt resource value: 0x7F020089
			public const int infoheader = 2130837641;
			
			// aapt resource value: 0x7F02008A
			public const int InfoHeader2 = 2130837642;
			
			// aapt resource value: 0x7F02008B
			public const int LinkCellSubtextSelector = 2130837643;
			
			// aapt resource value: 0x7F02008C
			public const int ListViewSelector = 2130837644;
			
			// aapt resource value: 0x7F02008D
			public const int ListViewSelectorColor = 2130837645;
			
			// aapt resource value: 0x7F02008E
			public const int mr_ic_audio_vol = 2130837646;
			
			// aapt resource value: 0x7F02008F
			public const int mr_ic_media_route_connecting_holo_dark = 2130837647;
			
			// aapt resource value: 0x7F020090
			public const int mr_ic_media_route_connecting_holo_light = 2130837648;
			
			// aapt resource value: 0x7F020091
			public const int mr_ic_media_route_disabled_holo_dark = 2130837649;
			
			// aapt resource value: 0x7F020092
			public const int mr_ic_media_route_disabled_holo_light = 2130837650;
			
			// aapt resource value: 0x7F020093
			public const int mr_ic_media_route_holo_dark = 2130837651;
			
			// aapt resource value: 0x7F020094
			public const int mr_ic_media_route_holo_light = 2130837652;
			
			// aapt resource value: 0x7F020095
			public const int mr_ic_media_route_off_holo_dark = 2130837653;
			
			// aapt resource value: 0x7F020096
			public const int mr_ic_media_route_off_holo_light = 2130837654;
			
			// aapt resource value: 0x7F020097
			public const int mr_ic_media_route_on_0_holo_dark = 2130837655;
			
			// aapt resource value: 0x7F020098
			public const int mr_ic_media_route_on_0_holo_light = 2130837656;
			
			// aapt resource value: 0x7F020099
			public const int mr_ic_media_route_on_1_holo_dark = 2130837657;
			
			// aapt resource value: 0x7F02009A
			public const int mr_ic_media_route_on_1_holo_light = 2130837658;
			
			// aapt resource value: 0x7F02009B
			public const int mr_ic_media_route_on_2_holo_dark = 2130837659;
			
			// aapt resource value: 0x7F02009C
			public const int mr_ic_media_route_on_2_holo_light = 2130837660;
			
			// aapt resource value: 0x7F02009D
			public const int mr_ic_media_route_on_holo_dark = 2130837661;
			
			// aapt resource value: 0x7F02009E
			public const int mr_ic_media_route_on_holo_light = 2130837662;
			
			// aapt resource value: 0x7F02009F
			public const int PickerViewSelector = 2130837663;
			
			// aapt resource value: 0x7F0200A0
			public const int PickerViewSelectorColor = 2130837664;
			
			// aapt resource value: 0x7F0200A1
			public const int RadioOff = 2130837665;
			
			// aapt resource value: 0x7F0200A2
			public const int RadioOffPressed = 2130837666;
			
			// aapt resource value: 0x7F0200A3
			public const int RadioOn = 2130837667;
			
			// aapt resource value: 0x7F0200A4
			public const int RadioOnPressed = 2130837668;
			
			// aapt resource value: 0x7F0200A5
			public const int RadioSelector = 2130837669;
			
			// aapt resource value: 0x7F0200A6
			public const int Splash = 2130837670;
			
			// aapt resource value: 0x7F0200A7
			public const int TitleBar = 2130837671;
			
			// aapt resource value: 0x7F0200A8
			public const int toggleoff = 2130837672;
			
			// aapt resource value: 0x7F0200A9
			public const int toggleoffpressed = 2130837673;
			
			// aapt resource value: 0x7F0200AA
			public const int toggleon = 2130837674;
			
			// aapt resource value: 0x7F0200AB
			public const int toggleonblack = 2130837675;
			
			// aapt resource value: 0x7F0200AC
			public const int toggleonblackpressed = 2130837676;
			
			// aapt resource value: 0x7F0200AD
			public const int toggleonblue = 2130837677;
			
			// aapt resource value: 0x7F0200AE
			public const int toggleonbluepressed = 2130837678;
			
			// aapt resource value: 0x7F0200AF
			public const int WeatherToggleSelector = 2130837679;
			
			// aapt resource value: 0x7F0200B0
			public const int WTUlogo_114 = 2130837680;
			
			// aapt resource value: 0x7F0200B1
			public const int YearToggleSelector = 2130837681;
			
			// aapt resource value: 0x7F0200B2
			public const int pay_monthly_notification_icon = 2130837682;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>
		///  Id 資源。
		/// </summary>
		public partial class Id {
			
			// aapt resource value: 0x7F0B003F
			public const int ActionBar = 2131427391;
			
			// aapt resource value: 0x7F0B0040
			public const int ActionBarIcon = 2131427392;
			
			// aapt resource value: 0x7F0B0044
			public const int Anchor = 2131427396;
			
			// aapt resource value: 0x7F0B009B
			public const int BackButton = 2131427483;
			
			// aapt resource value: 0x7F0B0047
			public const int BoolCellCheckBox = 2131427399;
			
			// aapt resource value: 0x7F0B0046
			public const int BoolCellViewId = 2131427398;
			
			// aapt resource value: 0x7F0B0090
			public const int BottomLayout = 2131427472;
			
			// aapt resource value: 0x7F0B0049
			public const int ButtonCellButton = 2131427401;
			
			// aapt resource value: 0x7F0B0048
			public const int ButtonCellViewId = 2131427400;
			
			// aapt resource value: 0x7F0B004B
			public const int CheckCellIcon = 2131427403;
			
			// aapt resource value: 0x7F0B004C
			public const int CheckCellLabel = 2131427404;
			
			// aapt resource value: 0x7F0B004D
			public const int CheckCellSubtext = 2131427405;
			
			// aapt resource value: 0x7F0B004E
			public const int CheckCellToggleButton = 2131427406;
			
			// aapt resource value: 0x7F0B004A
			public const int CheckCellViewId = 2131427402;
			
			// aapt resource value: 0x7F0B0052
			public const int ConfirmationButtonLayout = 2131427410;
			
			// aapt resource value: 0x7F0B004F
			public const int ConfirmationDialogLayout = 2131427407;
			
			// aapt resource value: 0x7F0B0053
			public const int ConfirmationFirstButton = 2131427411;
			
			// aapt resource value: 0x7F0B0051
			public const int ConfirmationMessage = 2131427409;
			
			// aapt resource value: 0x7F0B0054
			public const int ConfirmationSecondButton = 2131427412;
			
			// aapt resource value: 0x7F0B0055
			public const int ConfirmationThirdButton = 2131427413;
			
			// aapt resource value: 0x7F0B0050
			public const int ConfirmationTitle = 2131427408;
			
			// aapt resource value: 0x7F0B009A
			public const int DailyViewToggle = 2131427482;
			
			// aapt resource value: 0x7F0B0057
			public const int DateCellContent = 2131427415;
			
			// aapt resource value: 0x7F0B0058
			public const int DateCellLabel = 2131427416;
			
			// aapt resource value: 0x7F0B0059
			public const int DateCellValue = 2131427417;
			
			// aapt resource value: 0x7F0B0056
			public const int DateCellViewId = 2131427414;
			
			// aapt resource value: 0x7F0B009C
			public const int ForwardButton = 2131427484;
			
			// aapt resource value: 0x7F0B005C
			public const int HTMLCellContent = 2131427420;
			
			// aapt resource value: 0x7F0B005B
			public const int HTMLCellLabel = 2131427419;
			
			// aapt resource value: 0x7F0B005A
			public const int HTMLCellViewId = 2131427418;
			
			// aapt resource value: 0x7F0B0062
			public const int InfoTileCellIcon = 2131427426;
			
			// aapt resource value: 0x7F0B0063
			public const int InfoTileCellLabel = 2131427427;
			
			// aapt resource value: 0x7F0B0064
			public const int InfoTileCellSubtext = 2131427428;
			
			// aapt resource value: 0x7F0B0061
			public const int InfoTileCellViewId = 2131427425;
			
			// aapt resource value: 0x7F0B005F
			public const int InformationCellHeader = 2131427423;
			
			// aapt resource value: 0x7F0B0060
			public const int InformationCellImage = 2131427424;
			
			// aapt resource value: 0x7F0B005E
			public const int InformationCellText = 2131427422;
			
			// aapt resource value: 0x7F0B005D
			public const int InformationCellViewId = 2131427421;
			
			// aapt resource value: 0x7F0B0066
			public const int IntegerCellText = 2131427430;
			
			// aapt resource value: 0x7F0B0065
			public const int IntegerCellViewId = 2131427429;
			
			// aapt resource value: 0x7F0B006B
			public const int LinkCellChevron = 2131427435;
			
			// aapt resource value: 0x7F0B0068
			public const int LinkCellIcon = 2131427432;
			
			// aapt resource value: 0x7F0B0069
			public const int LinkCellLabel = 2131427433;
			
			// aapt resource value: 0x7F0B006A
			public const int LinkCellSubtext = 2131427434;
			
			// aapt resource value: 0x7F0B0067
			public const int LinkCellViewId = 2131427431;
			
			// aapt resource value: 0x7F0B0045
			public const int List = 2131427397;
			
			// aapt resource value: 0x7F0B0070
			public const int LoadingButton = 2131427440;
			
			// aapt resource value: 0x7F0B006C
			public const int LoadingDialogLayout = 2131427436;
			
			// aapt resource value: 0x7F0B006E
			public const int LoadingMessage = 2131427438;
			
			// aapt resource value: 0x7F0B006F
			public const int LoadingProgressBar = 2131427439;
			
			// aapt resource value: 0x7F0B006D
			public const int LoadingTitle = 2131427437;
			
			// aapt resource value: 0x7F0B0074
			public const int MoneyCellText = 2131427444;
			
			// aapt resource value: 0x7F0B0073
			public const int MoneyCellViewId = 2131427443;
			
			// aapt resource value: 0x7F0B0091
			public const int MonthlyViewToggle = 2131427473;
			
			// aapt resource value: 0x7F0B0081
			public const int PickerCancelButton = 2131427457;
			
			// aapt resource value: 0x7F0B007B
			public const int PickerChoiceLabel = 2131427451;
			
			// aapt resource value: 0x7F0B007A
			public const int PickerChoiceViewId = 2131427450;
			
			// aapt resource value: 0x7F0B0083
			public const int PickerDialogCellIcon = 2131427459;
			
			// aapt resource value: 0x7F0B0084
			public const int PickerDialogCellLabel = 2131427460;
			
			// aapt resource value: 0x7F0B0085
			public const int PickerDialogCellSubtext = 2131427461;
			
			// aapt resource value: 0x7F0B0082
			public const int PickerDialogCellViewId = 2131427458;
			
			// aapt resource value: 0x7F0B007E
			public const int PickerDialogLayout = 2131427454;
			
			// aapt resource value: 0x7F0B0080
			public const int PickerList = 2131427456;
			
			// aapt resource value: 0x7F0B007F
			public const int PickerTitle = 2131427455;
			
			// aapt resource value: 0x7F0B0092
			public const int PriorYearToggle = 2131427474;
			
			// aapt resource value: 0x7F0B0043
			public const int SignOutButton = 2131427395;
			
			// aapt resource value: 0x7F0B0099
			public const int TemperatureToggle = 2131427481;
			
			// aapt resource value: 0x7F0B0089
			public const int TextCellText = 2131427465;
			
			// aapt resource value: 0x7F0B0088
			public const int TextCellViewId = 2131427464;
			
			// aapt resource value: 0x7F0B0041
			public const int Title = 2131427393;
			
			// aapt resource value: 0x7F0B0042
			public const int TitleLogo = 2131427394;
			
			// aapt resource value: 0x7F0B008B
			public const int TotalCellIcon = 2131427467;
			
			// aapt resource value: 0x7F0B008C
			public const int TotalCellLabel = 2131427468;
			
			// aapt resource value: 0x7F0B008D
			public const int TotalCellSubtext = 2131427469;
			
			// aapt resource value: 0x7F0B008A
			public const int TotalCellViewId = 2131427466;
			
			// aapt resource value: 0x7F0B008E
			public const int Usage = 2131427470;
			
			// aapt resource value: 0x7F0B0096
			public const int UsageMonth12 = 2131427478;
			
			// aapt resource value: 0x7F0B0098
			public const int UsageMonth3 = 2131427480;
			
			// aapt resource value: 0x7F0B0097
			public const int UsageMonth6 = 2131427479;
			
			// aapt resource value: 0x7F0B0094
			public const int UsageMonthLabel = 2131427476;
			
			// aapt resource value: 0x7F0B0093
			public const int UsageMonthLayout = 2131427475;
			
			// aapt resource value: 0x7F0B0095
			public const int UsageMonthRadio = 2131427477;
			
			// aapt resource value: 0x7F0B008F
			public const int WebViewId = 2131427471;
			
			// aapt resource value: 0x7F0B001F
			public const int action_bar = 2131427359;
			
			// aapt resource value: 0x7F0B0001
			public const int action_bar_activity_content = 2131427329;
			
			// aapt resource value: 0x7F0B001E
			public const int action_bar_container = 2131427358;
			
			// aapt resource value: 0x7F0B0022
			public const int action_bar_overlay_layout = 2131427362;
			
			// aapt resource value: 0x7F0B001D
			public const int action_bar_root = 2131427357;
			
			// aapt resource value: 0x7F0B0026
			public const int action_bar_subtitle = 2131427366;
			
			// aapt resource value: 0x7F0B0025
			public const int action_bar_title = 2131427365;
			
			// aapt resource value: 0x7F0B0020
			public const int action_context_bar = 2131427360;
			
			// aapt resource value: 0x7F0B0002
			public const int action_menu_divider = 2131427330;
			
			// aapt resource value: 0x7F0B0003
			public const int action_menu_presenter = 2131427331;
			
			// aapt resource value: 0x7F0B0027
			public const int action_mode_close_button = 2131427367;
			
			// aapt resource value: 0x7F0B0028
			public const int activity_chooser_view_content = 2131427368;
			
			// aapt resource value: 0x7F0B000F
			public const int always = 2131427343;
			
			// aapt resource value: 0x7F0B0016
			public const int beginning = 2131427350;
			
			// aapt resource value: 0x7F0B007C
			public const int checkOff = 2131427452;
			
			// aapt resource value: 0x7F0B007D
			public const int checkOn = 2131427453;
			
			// aapt resource value: 0x7F0B0030
			public const int checkbox = 2131427376;
			
			// aapt resource value: 0x7F0B0086
			public const int chevron = 2131427462;
			
			// aapt resource value: 0x7F0B0010
			public const int collapseActionView = 2131427344;
			
			// aapt resource value: 0x7F0B002B
			public const int default_activity_button = 2131427371;
			
			// aapt resource value: 0x7F0B0014
			public const int dialog = 2131427348;
			
			// aapt resource value: 0x7F0B0009
			public const int disableHome = 2131427337;
			
			// aapt resource value: 0x7F0B0015
			public const int dropdown = 2131427349;
			
			// aapt resource value: 0x7F0B0033
			public const int edit_query = 2131427379;
			
			// aapt resource value: 0x7F0B0017
			public const int end = 2131427351;
			
			// aapt resource value: 0x7F0B0029
			public const int expand_activities_button = 2131427369;
			
			// aapt resource value: 0x7F0B002F
			public const int expanded_menu = 2131427375;
			
			// aapt resource value: 0x7F0B0000
			public const int home = 2131427328;
			
			// aapt resource value: 0x7F0B000A
			public const int homeAsUp = 2131427338;
			
			// aapt resource value: 0x7F0B001A
			public const int hybrid = 2131427354;
			
			// aapt resource value: 0x7F0B002D
			public const int icon = 2131427373;
			
			// aapt resource value: 0x7F0B0011
			public const int ifRoom = 2131427345;
			
			// aapt resource value: 0x7F0B002A
			public const int image = 2131427370;
			
			// aapt resource value: 0x7F0B0087
			public const int imageView = 2131427463;
			
			// aapt resource value: 0x7F0B0006
			public const int listMode = 2131427334;
			
			// aapt resource value: 0x7F0B002C
			public const int list_item = 2131427372;
			
			// aapt resource value: 0x7F0B0072
			public const int map = 2131427442;
			
			// aapt resource value: 0x7F0B0078
			public const int media_route_control_frame = 2131427448;
			
			// aapt resource value: 0x7F0B0079
			public const int media_route_disconnect_button = 2131427449;
			
			// aapt resource value: 0x7F0B0075
			public const int media_route_list = 2131427445;
			
			// aapt resource value: 0x7F0B0076
			public const int media_route_volume_layout = 2131427446;
			
			// aapt resource value: 0x7F0B0077
			public const int media_route_volume_slider = 2131427447;
			
			// aapt resource value: 0x7F0B0018
			public const int middle = 2131427352;
			
			// aapt resource value: 0x7F0B0012
			public const int never = 2131427346;
			
			// aapt resource value: 0x7F0B0019
			public const int none = 2131427353;
			
			// aapt resource value: 0x7F0B0007
			public const int normal = 2131427335;
			
			// aapt resource value: 0x7F0B0004
			public const int progress_circular = 2131427332;
			
			// aapt resource value: 0x7F0B0005
			public const int progress_horizontal = 2131427333;
			
			// aapt resource value: 0x7F0B0032
			public const int radio = 2131427378;
			
			// aapt resource value: 0x7F0B0071
			public const int returnToList = 2131427441;
			
			// aapt resource value: 0x7F0B001B
			public const int satellite = 2131427355;
			
			// aapt resource value: 0x7F0B0035
			public const int search_badge = 2131427381;
			
			// aapt resource value: 0x7F0B0034
			public const int search_bar = 2131427380;
			
			// aapt resource value: 0x7F0B0036
			public const int search_button = 2131427382;
			
			// aapt resource value: 0x7F0B003B
			public const int search_close_btn = 2131427387;
			
			// aapt resource value: 0x7F0B0037
			public const int search_edit_frame = 2131427383;
			
			// aapt resource value: 0x7F0B003D
			public const int search_go_btn = 2131427389;
			
			// aapt resource value: 0x7F0B0038
			public const int search_mag_icon = 2131427384;
			
			// aapt resource value: 0x7F0B0039
			public const int search_plate = 2131427385;
			
			// aapt resource value: 0x7F0B003A
			public const int search_src_text = 2131427386;
			
			// aapt resource value: 0x7F0B003E
			public const int search_voice_btn = 2131427390;
			
			// aapt resource value: 0x7F0B0031
			public const int shortcut = 2131427377;
			
			// aapt resource value: 0x7F0B000B
			public const int showCustom = 2131427339;
			
			// aapt resource value: 0x7F0B000C
			public const int showHome = 2131427340;
			
			// aapt resource value: 0x7F0B000D
			public const int showTitle = 2131427341;
			
			// aapt resource value: 0x7F0B0021
			public const int split_action_bar = 2131427361;
			
			// aapt resource value: 0x7F0B003C
			public const int submit_area = 2131427388;
			
			// aapt resource value: 0x7F0B0008
			public const int tabMode = 2131427336;
			
			// aapt resource value: 0x7F0B001C
			public const int terrain = 2131427356;
			
			// aapt resource value: 0x7F0B002E
			public const int title = 2131427374;
			
			// aapt resource value: 0x7F0B0023
			public const int top_action_bar = 2131427363;
			
			// aapt resource value: 0x7F0B0024
			public const int up = 2131427364;
			
			// aapt resource value: 0x7F0B000E
			public const int useLogo = 2131427342;
			
			// aapt resource value: 0x7F0B0013
			public const int withText = 2131427347;
			
			// aapt resource value: 0x7F0B009D
			public const int LinkField_ContentContainer = 2131427485;
			
			// aapt resource value: 0x7F0B009E
			public const int PickerChoiceSubtext = 2131427486;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>
		///  Integer 資源。
		/// </summary>
		public partial class Integer {
			
			// aapt resource value: 0x7F0A0000
			public const int abc_max_action_buttons = 2131361792;
			
			// aapt resource value: 0x7F0A0001
			public const int google_play_services_version = 2131361793;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		/// <summary>
		///  Layout 資源，為每一個視窗提供一種不同格式
		/// </summary>
		public partial class Layout {
			
			// aapt resource value: 0x7F030000
			public const int abc_action_bar_decor = 2130903040;
			
			// aapt resource value: 0x7F030001
			public const int abc_action_bar_decor_include = 2130903041;
			
			// aapt resource value: 0x7F030002
			public const int abc_action_bar_decor_overlay = 2130903042;
			
			// aapt resource value: 0x7F030003
			public const int abc_action_bar_home = 2130903043;
			
			// aapt resource value: 0x7F030004
			public const int abc_action_bar_tab = 2130903044;
			
			// aapt resource value: 0x7F030005
			public const int abc_action_bar_tabbar = 2130903045;
			
			// aapt resource value: 0x7F030006
			public const int abc_action_bar_title_item = 2130903046;
			
			// aapt resource value: 0x7F030007
			public const int abc_action_bar_view_list_nav_layout = 2130903047;
			
			// aapt resource value: 0x7F030008
			public const int abc_action_menu_item_layout = 2130903048;
			
			// aapt resource value: 0x7F030009
			public const int abc_action_menu_layout = 2130903049;
			
			// aapt resource value: 0x7F03000A
			public const int abc_action_mode_bar = 2130903050;
			
			// aapt resource value: 0x7F03000B
			public const int abc_action_mode_close_item = 2130903051;
			
			// aapt resource value: 0x7F03000C
			public const int abc_activity_chooser_view = 2130903052;
			
			// aapt resource value: 0x7F03000D
			public const int abc_activity_chooser_view_include = 2130903053;
			
			// aapt resource value: 0x7F03000E
			public const int abc_activity_chooser_view_list_item = 2130903054;
			
			// aapt resource value: 0x7F03000F
			public const int abc_expanded_menu_layout = 2130903055;
			
			// aapt resource value: 0x7F030010
			public const int abc_list_menu_item_checkbox = 2130903056;
			
			// aapt resource value: 0x7F030011
			public const int abc_list_menu_item_icon = 2130903057;
			
			// aapt resource value: 0x7F030012
			public const int abc_list_menu_item_layout = 2130903058;
			
			// aapt resource value: 0x7F030013
			public const int abc_list_menu_item_radio = 2130903059;
			
			// aapt resource value: 0x7F030014
			public const int abc_popup_menu_item_layout = 2130903060;
			
			// aapt resource value: 0x7F030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7F030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7F030017
			public const int abc_simple_decor = 2130903063;
			
			// aapt resource value: 0x7F030018
			public const int Base = 2130903064;
			
			// aapt resource value: 0x7F030019
			public const int BoolCell = 2130903065;
			
			// aapt resource value: 0x7F03001A
			public const int ButtonCell = 2130903066;
			
			// aapt resource value: 0x7F03001B
			public const int CheckCell = 2130903067;
			
			// aapt resource value: 0x7F03001C
			public const int ConfirmationDialog = 2130903068;
			
			// aapt resource value: 0x7F03001D
			public const int DateCell = 2130903069;
			
			// aapt resource value: 0x7F03001E
			public const int HTMLCell = 2130903070;
			
			// aapt resource value: 0x7F03001F
			public const int InformationCell = 2130903071;
			
			// aapt resource value: 0x7F030020
			public const int InfoTileCell = 2130903072;
			
			// aapt resource value: 0x7F030021
			public const int IntegerCell = 2130903073;
			
			// aapt resource value: 0x7F030022
			public const int LinkCell = 2130903074;
			
			// aapt resource value: 0x7F030023
			public const int LoadingDialog = 2130903075;
			
			// aapt resource value: 0x7F030024
			public const int Map = 2130903076;
			
			// aapt resource value: 0x7F030025
			public const int MoneyCell = 2130903077;
			
			// aapt resource value: 0x7F030026
			public const int mr_media_route_chooser_dialog = 2130903078;
			
			// aapt resource value: 0x7F030027
			public const int mr_media_route_controller_dialog = 2130903079;
			
			// aapt resource value: 0x7F030028
			public const int mr_media_route_list_item = 2130903080;
			
			// aapt resource value: 0x7F030029
			public const int PickerChoice = 2130903081;
			
			// aapt resource value: 0x7F03002A
			public const int PickerDialog = 2130903082;
			
			// aapt resource value: 0x7F03002B
			public const int PickerDialogCell = 2130903083;
			
			// aapt resource value: 0x7F03002C
			public const int Splash = 2130903084;
			
			// aapt resource value: 0x7F03002D
			public const int support_simple_spinner_dropdown_item = 2130903085;
			
			// aapt resource value: 0x7F03002E
			public const int TextCell = 2130903086;
			
			// aapt resource value: 0x7F03002F
			public const int TotalCell = 2130903087;
			
			// aapt resource value: 0x7F030030
			public const int Usage = 2130903088;
			
			// aapt resource value: 0x7F030031
			public const int WebView = 2130903089;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>
		///  String 資源。
		/// </summary>
		public partial class String {
			
			// aapt resource value: 0x7F05002F
			public const int ApplicationName = 2131034159;
			
			// aapt resource value: 0x7F05002E
			public const int Hello = 2131034158;
			
			// aapt resource value: 0x7F050007
			public const int abc_action_bar_home_description = 2131034119;
			
			// aapt resource value: 0x7F050008
			public const int abc_action_bar_up_description = 2131034120;
			
			// aapt resource value: 0x7F050009
			public const int abc_action_menu_overflow_description = 2131034121;
			
			// aapt resource value: 0x7F050006
			public const int abc_action_mode_done = 2131034118;
			
			// aapt resource value: 0x7F050010
			public const int abc_activity_chooser_view_see_all = 2131034128;
			
			// aapt resource value: 0x7F05000F
			public const int abc_activitychooserview_choose_application = 2131034127;
			
			// aapt resource value: 0x7F05000C
			public const int abc_searchview_description_clear = 2131034124;
			
			// aapt resource value: 0x7F05000B
			public const int abc_searchview_description_query = 2131034123;
			
			// aapt resource value: 0x7F05000A
			public const int abc_searchview_description_search = 2131034122;
			
			// aapt resource value: 0x7F05000D
			public const int abc_searchview_description_submit = 2131034125;
			
			// aapt resource value: 0x7F05000E
			public const int abc_searchview_description_voice = 2131034126;
			
			// aapt resource value: 0x7F050012
			public const int abc_shareactionprovider_share_with = 2131034130;
			
			// aapt resource value: 0x7F050011
			public const int abc_shareactionprovider_share_with_application = 2131034129;
			
			// aapt resource value: 0x7F050028
			public const int auth_client_needs_enabling_title = 2131034152;
			
			// aapt resource value: 0x7F050029
			public const int auth_client_needs_installation_title = 2131034153;
			
			// aapt resource value: 0x7F05002A
			public const int auth_client_needs_update_title = 2131034154;
			
			// aapt resource value: 0x7F05002B
			public const int auth_client_play_services_err_notification_msg = 2131034155;
			
			// aapt resource value: 0x7F05002C
			public const int auth_client_requested_by_msg = 2131034156;
			
			// aapt resource value: 0x7F050027
			public const int auth_client_using_bad_version_title = 2131034151;
			
			// aapt resource value: 0x7F050019
			public const int common_google_play_services_enable_button = 2131034137;
			
			// aapt resource value: 0x7F050018
			public const int common_google_play_services_enable_text = 2131034136;
			
			// aapt resource value: 0x7F050017
			public const int common_google_play_services_enable_title = 2131034135;
			
			// aapt resource value: 0x7F050016
			public const int common_google_play_services_install_button = 2131034134;
			
			// aapt resource value: 0x7F050014
			public const int common_google_play_services_install_text_phone = 2131034132;
			
			// aapt resource value: 0x7F050015
			public const int common_google_play_services_install_text_tablet = 2131034133;
			
			// aapt resource value: 0x7F050013
			public const int common_google_play_services_install_title = 2131034131;
			
			// aapt resource value: 0x7F05001F
			public const int common_google_play_services_invalid_account_text = 2131034143;
			
			// aapt resource value: 0x7F05001E
			public const int common_google_play_services_invalid_account_title = 2131034142;
			
			// aapt resource value: 0x7F05001D
			public const int common_google_play_services_network_error_text = 2131034141;
			
			// aapt resource value: 0x7F05001C
			public const int common_google_play_services_network_error_title = 2131034140;
			
			// aapt resource value: 0x7F050020
			public const int common_google_play_services_unknown_issue = 2131034144;
			
			// aapt resource value: 0x7F050023
			public const int common_google_play_services_unsupported_date_text = 2131034147;
			
			// aapt resource value: 0x7F050022
			public const int common_google_play_services_unsupported_text = 2131034146;
			
			// aapt resource value: 0x7F050021
			public const int common_google_play_services_unsupported_title = 2131034145;
			
			// aapt resource value: 0x7F050024
			public const int common_google_play_services_update_button = 2131034148;
			
			// aapt resource value: 0x7F05001B
			public const int common_google_play_services_update_text = 2131034139;
			
			// aapt resource value: 0x7F05001A
			public const int common_google_play_services_update_title = 2131034138;
			
			// aapt resource value: 0x7F050025
			public const int common_signin_button_text = 2131034149;
			
			// aapt resource value: 0x7F050026
			public const int common_signin_button_text_long = 2131034150;
			
			// aapt resource value: 0x7F05002D
			public const int location_client_powered_by_google = 2131034157;
			
			// aapt resource value: 0x7F050002
			public const int mr_media_route_button_content_description = 2131034114;
			
			// aapt resource value: 0x7F050004
			public const int mr_media_route_chooser_searching = 2131034116;
			
			// aapt resource value: 0x7F050003
			public const int mr_media_route_chooser_title = 2131034115;
			
			// aapt resource value: 0x7F050005
			public const int mr_media_route_controller_disconnect = 2131034117;
			
			// aapt resource value: 0x7F050000
			public const int mr_system_route_name = 2131034112;
			
			// aapt resource value: 0x7F050001
			public const int mr_user_route_category_name = 2131034113;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		/// <summary>
		///  Style 資源。
		/// </summary>
		public partial class Style {
			
			// aapt resource value: 0x7F06008F
			public const int Splash = 2131099791;
			
			// aapt resource value: 0x7F060067
			public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131099751;
			
			// aapt resource value: 0x7F060071
			public const int TextAppearance_AppCompat_Base_SearchResult = 2131099761;
			
			// aapt resource value: 0x7F060073
			public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131099763;
			
			// aapt resource value: 0x7F060072
			public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131099762;
			
			// aapt resource value: 0x7F06006D
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131099757;
			
			// aapt resource value: 0x7F06006E
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131099758;
			
			// aapt resource value: 0x7F060074
			public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131099764;
			
			// aapt resource value: 0x7F060076
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131099766;
			
			// aapt resource value: 0x7F060075
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131099765;
			
			// aapt resource value: 0x7F06006F
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131099759;
			
			// aapt resource value: 0x7F060070
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131099760;
			
			// aapt resource value: 0x7F060039
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131099705;
			
			// aapt resource value: 0x7F060038
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131099704;
			
			// aapt resource value: 0x7F060034
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131099700;
			
			// aapt resource value: 0x7F060035
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131099701;
			
			// aapt resource value: 0x7F060037
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131099703;
			
			// aapt resource value: 0x7F060036
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131099702;
			
			// aapt resource value: 0x7F06001E
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131099678;
			
			// aapt resource value: 0x7F06000A
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131099658;
			
			// aapt resource value: 0x7F06000C
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131099660;
			
			// aapt resource value: 0x7F060009
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131099657;
			
			// aapt resource value: 0x7F06000B
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131099659;
			
			// aapt resource value: 0x7F060022
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131099682;
			
			// aapt resource value: 0x7F060024
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131099684;
			
			// aapt resource value: 0x7F060021
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131099681;
			
			// aapt resource value: 0x7F060023
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131099683;
			
			// aapt resource value: 0x7F060058
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131099736;
			
			// aapt resource value: 0x7F06005A
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131099738;
			
			// aapt resource value: 0x7F06005C
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131099740;
			
			// aapt resource value: 0x7F060059
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131099737;
			
			// aapt resource value: 0x7F06005B
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131099739;
			
			// aapt resource value: 0x7F060055
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131099733;
			
			// aapt resource value: 0x7F060057
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131099735;
			
			// aapt resource value: 0x7F060054
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131099732;
			
			// aapt resource value: 0x7F060056
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131099734;
			
			// aapt resource value: 0x7F060065
			public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131099749;
			
			// aapt resource value: 0x7F060025
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131099685;
			
			// aapt resource value: 0x7F060032
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131099698;
			
			// aapt resource value: 0x7F060033
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131099699;
			
			// aapt resource value: 0x7F060066
			public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131099750;
			
			// aapt resource value: 0x7F06002C
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131099692;
			
			// aapt resource value: 0x7F06007B
			public const int Theme_AppCompat = 2131099771;
			
			// aapt resource value: 0x7F060087
			public const int Theme_AppCompat_Base_CompactMenu = 2131099783;
			
			// aapt resource value: 0x7F060088
			public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131099784;
			
			// aapt resource value: 0x7F060080
			public const int Theme_AppCompat_CompactMenu = 2131099776;
			
			// aapt resource value: 0x7F060081
			public const int Theme_AppCompat_CompactMenu_Dialog = 2131099777;
			
			// aapt resource value: 0x7F06007E
			public const int Theme_AppCompat_DialogWhenLarge = 2131099774;
			
			// aapt resource value: 0x7F06007C
			public const int Theme_AppCompat_Light = 2131099772;
			
			// aapt resource value: 0x7F06007D
			public const int Theme_AppCompat_Light_DarkActionBar = 2131099773;
			
			// aapt resource value: 0x7F06007F
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131099775;
			
			// aapt resource value: 0x7F060082
			public const int Theme_Base = 2131099778;
			
			// aapt resource value: 0x7F060084
			public const int Theme_Base_AppCompat = 2131099780;
			
			// aapt resource value: 0x7F06008B
			public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131099787;
			
			// aapt resource value: 0x7F06008C
			public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131099788;
			
			// aapt resource value: 0x7F060089
			public const int Theme_Base_AppCompat_DialogWhenLarge = 2131099785;
			
			// aapt resource value: 0x7F06008D
			public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131099789;
			
			// aapt resource value: 0x7F060085
			public const int Theme_Base_AppCompat_Light = 2131099781;
			
			// aapt resource value: 0x7F060086
			public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131099782;
			
			// aapt resource value: 0x7F06008A
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131099786;
			
			// aapt resource value: 0x7F06008E
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131099790;
			
			// aapt resource value: 0x7F060083
			public const int Theme_Base_Light = 2131099779;
			
			// aapt resource value: 0x7F060002
			public const int Theme_MediaRouter = 2131099650;
			
			// aapt resource value: 0x7F060003
			public const int Theme_MediaRouter_Light = 2131099651;
			
			// aapt resource value: 0x7F060004
			public const int Widget_AppCompat_ActionBar = 2131099652;
			
			// aapt resource value: 0x7F060006
			public const int Widget_AppCompat_ActionBar_Solid = 2131099654;
			
			// aapt resource value: 0x7F060015
			public const int Widget_AppCompat_ActionBar_TabBar = 2131099669;
			
			// aapt resource value: 0x7F06001B
			public const int Widget_AppCompat_ActionBar_TabText = 2131099675;
			
			// aapt resource value: 0x7F060018
			public const int Widget_AppCompat_ActionBar_TabView = 2131099672;
			
			// aapt resource value: 0x7F06000F
			public const int Widget_AppCompat_ActionButton = 2131099663;
			
			// aapt resource value: 0x7F060011
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131099665;
			
			// aapt resource value: 0x7F060013
			public const int Widget_AppCompat_ActionButton_Overflow = 2131099667;
			
			// aapt resource value: 0x7F06001F
			public const int Widget_AppCompat_ActionMode = 2131099679;
			
			// aapt resource value: 0x7F06003C
			public const int Widget_AppCompat_ActivityChooserView = 2131099708;
			
			// aapt resource value: 0x7F06003A
			public const int Widget_AppCompat_AutoCompleteTextView = 2131099706;
			
			// aapt resource value: 0x7F06003E
			public const int Widget_AppCompat_Base_ActionBar = 2131099710;
			
			// aapt resource value: 0x7F060040
			public const int Widget_AppCompat_Base_ActionBar_Solid = 2131099712;
			
			// aapt resource value: 0x7F060049
			public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131099721;
			
			// aapt resource value: 0x7F06004F
			public const int Widget_AppCompat_Base_ActionBar_TabText = 2131099727;
			
			// aapt resource value: 0x7F06004C
			public const int Widget_AppCompat_Base_ActionBar_TabView = 2131099724;
			
			// aapt resource value: 0x7F060043
			public const int Widget_AppCompat_Base_ActionButton = 2131099715;
			
			// aapt resource value: 0x7F060045
			public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131099717;
			
			// aapt resource value: 0x7F060047
			public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131099719;
			
			// aapt resource value: 0x7F060052
			public const int Widget_AppCompat_Base_ActionMode = 2131099730;
			
			// aapt resource value: 0x7F060079
			public const int Widget_AppCompat_Base_ActivityChooserView = 2131099769;
			
			// aapt resource value: 0x7F060077
			public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131099767;
			
			// aapt resource value: 0x7F060061
			public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131099745;
			
			// aapt resource value: 0x7F060069
			public const int Widget_AppCompat_Base_ListPopupWindow = 2131099753;
			
			// aapt resource value: 0x7F060063
			public const int Widget_AppCompat_Base_ListView_DropDown = 2131099747;
			
			// aapt resource value: 0x7F060068
			public const int Widget_AppCompat_Base_ListView_Menu = 2131099752;
			
			// aapt resource value: 0x7F06006B
			public const int Widget_AppCompat_Base_PopupMenu = 2131099755;
			
			// aapt resource value: 0x7F06005E
			public const int Widget_AppCompat_Base_ProgressBar = 2131099742;
			
			// aapt resource value: 0x7F06005D
			public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131099741;
			
			// aapt resource value: 0x7F06005F
			public const int Widget_AppCompat_Base_Spinner = 2131099743;
			
			// aapt resource value: 0x7F060028
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131099688;
			
			// aapt resource value: 0x7F060005
			public const int Widget_AppCompat_Light_ActionBar = 2131099653;
			
			// aapt resource value: 0x7F060007
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131099655;
			
			// aapt resource value: 0x7F060008
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131099656;
			
			// aapt resource value: 0x7F060016
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131099670;
			
			// aapt resource value: 0x7F060017
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131099671;
			
			// aapt resource value: 0x7F06001C
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131099676;
			
			// aapt resource value: 0x7F06001D
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131099677;
			
			// aapt resource value: 0x7F060019
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131099673;
			
			// aapt resource value: 0x7F06001A
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131099674;
			
			// aapt resource value: 0x7F060010
			public const int Widget_AppCompat_Light_ActionButton = 2131099664;
			
			// aapt resource value: 0x7F060012
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131099666;
			
			// aapt resource value: 0x7F060014
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131099668;
			
			// aapt resource value: 0x7F060020
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131099680;
			
			// aapt resource value: 0x7F06003D
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131099709;
			
			// aapt resource value: 0x7F06003B
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131099707;
			
			// aapt resource value: 0x7F06003F
			public const int Widget_AppCompat_Light_Base_ActionBar = 2131099711;
			
			// aapt resource value: 0x7F060041
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131099713;
			
			// aapt resource value: 0x7F060042
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131099714;
			
			// aapt resource value: 0x7F06004A
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131099722;
			
			// aapt resource value: 0x7F06004B
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131099723;
			
			// aapt resource value: 0x7F060050
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131099728;
			
			// aapt resource value: 0x7F060051
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131099729;
			
			// aapt resource value: 0x7F06004D
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131099725;
			
			// aapt resource value: 0x7F06004E
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131099726;
			
			// aapt resource value: 0x7F060044
			public const int Widget_AppCompat_Light_Base_ActionButton = 2131099716;
			
			// aapt resource value: 0x7F060046
			public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131099718;
			
			// aapt resource value: 0x7F060048
			public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131099720;
			
			// aapt resource value: 0x7F060053
			public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131099731;
			
			// aapt resource value: 0x7F06007A
			public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131099770;
			
			// aapt resource value: 0x7F060078
			public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131099768;
			
			// aapt resource value: 0x7F060062
			public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131099746;
			
			// aapt resource value: 0x7F06006A
			public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131099754;
			
			// aapt resource value: 0x7F060064
			public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131099748;
			
			// aapt resource value: 0x7F06006C
			public const int Widget_AppCompat_Light_Base_PopupMenu = 2131099756;
			
			// aapt resource value: 0x7F060060
			public const int Widget_AppCompat_Light_Base_Spinner = 2131099744;
			
			// aapt resource value: 0x7F060029
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131099689;
			
			// aapt resource value: 0x7F06002E
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131099694;
			
			// aapt resource value: 0x7F06002B
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131099691;
			
			// aapt resource value: 0x7F060030
			public const int Widget_AppCompat_Light_PopupMenu = 2131099696;
			
			// aapt resource value: 0x7F060027
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131099687;
			
			// aapt resource value: 0x7F06002D
			public const int Widget_AppCompat_ListPopupWindow = 2131099693;
			
			// aapt resource value: 0x7F06002A
			public const int Widget_AppCompat_ListView_DropDown = 2131099690;
			
			// aapt resource value: 0x7F060031
			public const int Widget_AppCompat_ListView_Menu = 2131099697;
			
			// aapt resource value: 0x7F06002F
			public const int Widget_AppCompat_PopupMenu = 2131099695;
			
			// aapt resource value: 0x7F06000E
			public const int Widget_AppCompat_ProgressBar = 2131099662;
			
			// aapt resource value: 0x7F06000D
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131099661;
			
			// aapt resource value: 0x7F060026
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131099686;
			
			// aapt resource value: 0x7F060001
			public const int Widget_MediaRouter_Light_MediaRouteButton = 2131099649;
			
			// aapt resource value: 0x7F060000
			public const int Widget_MediaRouter_MediaRouteButton = 2131099648;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		/// <summary>
		///  Styleable 定義給自訂控制項使用的 style 屬性。
		/// </summary>
		public partial class Styleable {
			
			public static int[] ActionBar = new int[] {
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028};
			/// <summary>
			///  ActionBar_background 資源識別符。
			///   background
			/// </summary>
			public const int ActionBar_background = 10;
			/// <summary>
			///  ActionBar_backgroundSplit 資源識別符。
			///   backgroundSplit
			/// </summary>
			public const int ActionBar_backgroundSplit = 12;
			/// <summary>
			///  ActionBar_backgroundStacked 資源識別符。
			///   backgroundStacked
			/// </summary>
			public const int ActionBar_backgroundStacked = 11;
			/// <summary>
			///  ActionBar_customNavigationLayout 資源識別符。
			///   customNavigationLayout
			/// </summary>
			public const int ActionBar_customNavigationLayout = 13;
			/// <summary>
			///  ActionBar_displayOptions 資源識別符。
			///   displayOptions
			/// </summary>
			public const int ActionBar_displayOptions = 3;
			/// <summary>
			///  ActionBar_divider 資源識別符。
			///   divider
			/// </summary>
			public const int ActionBar_divider = 9;
			/// <summary>
			///  ActionBar_height 資源識別符。
			///   height
			/// </summary>
			public const int ActionBar_height = 1;
			/// <summary>
			///  ActionBar_homeLayout 資源識別符。
			///   homeLayout
			/// </summary>
			public const int ActionBar_homeLayout = 14;
			/// <summary>
			///  ActionBar_icon 資源識別符。
			///   icon
			/// </summary>
			public const int ActionBar_icon = 7;
			/// <summary>
			///  ActionBar_indeterminateProgressStyle 資源識別符。
			///   indeterminateProgressStyle
			/// </summary>
			public const int ActionBar_indeterminateProgressStyle = 16;
			/// <summary>
			///  ActionBar_itemPadding 資源識別符。
			///   itemPadding
			/// </summary>
			public const int ActionBar_itemPadding = 18;
			/// <summary>
			///  ActionBar_logo 資源識別符。
			///   logo
			/// </summary>
			public const int ActionBar_logo = 8;
			/// <summary>
			///  ActionBar_navigationMode 資源識別符。
			///   navigationMode
			/// </summary>
			public const int ActionBar_navigationMode = 2;
			/// <summary>
			///  ActionBar_progressBarPadding 資源識別符。
			///   progressBarPadding
			/// </summary>
			public const int ActionBar_progressBarPadding = 17;
			/// <summary>
			///  ActionBar_progressBarStyle 資源識別符。
			///   progressBarStyle
			/// </summary>
			public const int ActionBar_progressBarStyle = 15;
			/// <summary>
			///  ActionBar_subtitle 資源識別符。
			///   subtitle
			/// </summary>
			public const int ActionBar_subtitle = 4;
			/// <summary>
			///  ActionBar_subtitleTextStyle 資源識別符。
			///   subtitleTextStyle
			/// </summary>
			public const int ActionBar_subtitleTextStyle = 6;
			/// <summary>
			///  ActionBar_title 資源識別符。
			///   title
			/// </summary>
			public const int ActionBar_title = 0;
			/// <summary>
			///  ActionBar_titleTextStyle 資源識別符。
			///   titleTextStyle
			/// </summary>
			public const int ActionBar_titleTextStyle = 5;
			
			public static int[] ActionBarLayout = new int[] {
					16842931};
			/// <summary>
			///  ActionBarLayout_android_layout_gravity 資源識別符。
			/// </summary>
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			public static int[] ActionBarWindow = new int[] {
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			/// <summary>
			///  ActionBarWindow_windowActionBar 資源識別符。
			///   windowActionBar
			/// </summary>
			public const int ActionBarWindow_windowActionBar = 0;
			/// <summary>
			///  ActionBarWindow_windowActionBarOverlay 資源識別符。
			///   windowActionBarOverlay
			/// </summary>
			public const int ActionBarWindow_windowActionBarOverlay = 1;
			/// <summary>
			///  ActionBarWindow_windowFixedHeightMajor 資源識別符。
			///   windowFixedHeightMajor
			/// </summary>
			public const int ActionBarWindow_windowFixedHeightMajor = 6;
			/// <summary>
			///  ActionBarWindow_windowFixedHeightMinor 資源識別符。
			///   windowFixedHeightMinor
			/// </summary>
			public const int ActionBarWindow_windowFixedHeightMinor = 4;
			/// <summary>
			///  ActionBarWindow_windowFixedWidthMajor 資源識別符。
			///   windowFixedWidthMajor
			/// </summary>
			public const int ActionBarWindow_windowFixedWidthMajor = 3;
			/// <summary>
			///  ActionBarWindow_windowFixedWidthMinor 資源識別符。
			///   windowFixedWidthMinor
			/// </summary>
			public const int ActionBarWindow_windowFixedWidthMinor = 5;
			/// <summary>
			///  ActionBarWindow_windowSplitActionBar 資源識別符。
			///   windowSplitActionBar
			/// </summary>
			public const int ActionBarWindow_windowSplitActionBar = 2;
			
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			/// <summary>
			///  ActionMenuItemView_android_minWidth 資源識別符。
			/// </summary>
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode = new int[] {
					2130772011,
					2130772015,
					2130772016,
					2130772020,
					2130772022};
			/// <summary>
			///  ActionMode_background 資源識別符。
			///   background
			/// </summary>
			public const int ActionMode_background = 3;
			/// <summary>
			///  ActionMode_backgroundSplit 資源識別符。
			///   backgroundSplit
			/// </summary>
			public const int ActionMode_backgroundSplit = 4;
			/// <summary>
			///  ActionMode_height 資源識別符。
			///   height
			/// </summary>
			public const int ActionMode_height = 0;
			/// <summary>
			///  ActionMode_subtitleTextStyle 資源識別符。
			///   subtitleTextStyle
			/// </summary>
			public const int ActionMode_subtitleTextStyle = 2;
			/// <summary>
			///  ActionMode_titleTextStyle 資源識別符。
			///   titleTextStyle
			/// </summary>
			public const int ActionMode_titleTextStyle = 1;
			
			public static int[] ActivityChooserView = new int[] {
					2130772079,
					2130772080};
			/// <summary>
			///  ActivityChooserView_expandActivityOverflowButtonDrawable 資源識別符。
			///   expandActivityOverflowButtonDrawable
			/// </summary>
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			/// <summary>
			///  ActivityChooserView_initialActivityCount 資源識別符。
			///   initialActivityCount
			/// </summary>
			public const int ActivityChooserView_initialActivityCount = 0;
			
			public static int[] AdsAttrs = new int[] {
					2130772083,
					2130772084,
					2130772085};
			/// <summary>
			///  AdsAttrs_adSize 資源識別符。
			///   adSize
			/// </summary>
			public const int AdsAttrs_adSize = 0;
			/// <summary>
			///  AdsAttrs_adSizes 資源識別符。
			///   adSizes
			/// </summary>
			public const int AdsAttrs_adSizes = 1;
			/// <summary>
			///  AdsAttrs_adUnitId 資源識別符。
			///   adUnitId
			/// </summary>
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] CompatTextView = new int[] {
					2130772082};
			/// <summary>
			///  CompatTextView_textAllCaps 資源識別符。
			///   textAllCaps
			/// </summary>
			public const int CompatTextView_textAllCaps = 0;
			
			public static int[] LinearLayoutICS = new int[] {
					2130772019,
					2130772058,
					2130772059};
			/// <summary>
			///  LinearLayoutICS_divider 資源識別符。
			///   divider
			/// </summary>
			public const int LinearLayoutICS_divider = 0;
			/// <summary>
			///  LinearLayoutICS_dividerPadding 資源識別符。
			///   dividerPadding
			/// </summary>
			public const int LinearLayoutICS_dividerPadding = 2;
			/// <summary>
			///  LinearLayoutICS_showDividers 資源識別符。
			///   showDividers
			/// </summary>
			public const int LinearLayoutICS_showDividers = 1;
			
			public static int[] MapAttrs = new int[] {
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090,
					2130772091,
					2130772092,
					2130772093,
					2130772094,
					2130772095,
					2130772096,
					2130772097,
					2130772098,
					2130772099};
			/// <summary>
			///  MapAttrs_cameraBearing 資源識別符。
			///   cameraBearing
			/// </summary>
			public const int MapAttrs_cameraBearing = 1;
			/// <summary>
			///  MapAttrs_cameraTargetLat 資源識別符。
			///   cameraTargetLat
			/// </summary>
			public const int MapAttrs_cameraTargetLat = 2;
			/// <summary>
			///  MapAttrs_cameraTargetLng 資源識別符。
			///   cameraTargetLng
			/// </summary>
			public const int MapAttrs_cameraTargetLng = 3;
			/// <summary>
			///  MapAttrs_cameraTilt 資源識別符。
			///   cameraTilt
			/// </summary>
			public const int MapAttrs_cameraTilt = 4;
			/// <summary>
			///  MapAttrs_cameraZoom 資源識別符。
			///   cameraZoom
			/// </summary>
			public const int MapAttrs_cameraZoom = 5;
			/// <summary>
			///  MapAttrs_mapType 資源識別符。
			///   mapType
			/// </summary>
			public const int MapAttrs_mapType = 0;
			/// <summary>
			///  MapAttrs_uiCompass 資源識別符。
			///   uiCompass
			/// </summary>
			public const int MapAttrs_uiCompass = 6;
			/// <summary>
			///  MapAttrs_uiRotateGestures 資源識別符。
			///   uiRotateGestures
			/// </summary>
			public const int MapAttrs_uiRotateGestures = 7;
			/// <summary>
			///  MapAttrs_uiScrollGestures 資源識別符。
			///   uiScrollGestures
			/// </summary>
			public const int MapAttrs_uiScrollGestures = 8;
			/// <summary>
			///  MapAttrs_uiTiltGestures 資源識別符。
			///   uiTiltGestures
			/// </summary>
			public const int MapAttrs_uiTiltGestures = 9;
			/// <summary>
			///  MapAttrs_uiZoomControls 資源識別符。
			///   uiZoomControls
			/// </summary>
			public const int MapAttrs_uiZoomControls = 10;
			/// <summary>
			///  MapAttrs_uiZoomGestures 資源識別符。
			///   uiZoomGestures
			/// </summary>
			public const int MapAttrs_uiZoomGestures = 11;
			/// <summary>
			///  MapAttrs_useViewLifecycle 資源識別符。
			///   useViewLifecycle
			/// </summary>
			public const int MapAttrs_useViewLifecycle = 12;
			/// <summary>
			///  MapAttrs_zOrderOnTop 資源識別符。
			///   zOrderOnTop
			/// </summary>
			public const int MapAttrs_zOrderOnTop = 13;
			
			public static int[] MediaRouteButton = new int[] {
					16843071,
					16843072,
					2130771968};
			/// <summary>
			///  MediaRouteButton_android_minHeight 資源識別符。
			/// </summary>
			public const int MediaRouteButton_android_minHeight = 1;
			/// <summary>
			///  MediaRouteButton_android_minWidth 資源識別符。
			/// </summary>
			public const int MediaRouteButton_android_minWidth = 0;
			/// <summary>
			///  MediaRouteButton_externalRouteEnabledDrawable 資源識別符。
			///   externalRouteEnabledDrawable
			/// </summary>
			public const int MediaRouteButton_externalRouteEnabledDrawable = 2;
			
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			/// <summary>
			///  MenuGroup_android_checkableBehavior 資源識別符。
			/// </summary>
			public const int MenuGroup_android_checkableBehavior = 5;
			/// <summary>
			///  MenuGroup_android_enabled 資源識別符。
			/// </summary>
			public const int MenuGroup_android_enabled = 0;
			/// <summary>
			///  MenuGroup_android_id 資源識別符。
			/// </summary>
			public const int MenuGroup_android_id = 1;
			/// <summary>
			///  MenuGroup_android_menuCategory 資源識別符。
			/// </summary>
			public const int MenuGroup_android_menuCategory = 3;
			/// <summary>
			///  MenuGroup_android_orderInCategory 資源識別符。
			/// </summary>
			public const int MenuGroup_android_orderInCategory = 4;
			/// <summary>
			///  MenuGroup_android_visible 資源識別符。
			/// </summary>
			public const int MenuGroup_android_visible = 2;
			
			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130772050,
					2130772051,
					2130772052,
					2130772053};
			/// <summary>
			///  MenuItem_actionLayout 資源識別符。
			///   actionLayout
			/// </summary>
			public const int MenuItem_actionLayout = 14;
			/// <summary>
			///  MenuItem_actionProviderClass 資源識別符。
			///   actionProviderClass
			/// </summary>
			public const int MenuItem_actionProviderClass = 16;
			/// <summary>
			///  MenuItem_actionViewClass 資源識別符。
			///   actionViewClass
			/// </summary>
			public const int MenuItem_actionViewClass = 15;
			/// <summary>
			///  MenuItem_android_alphabeticShortcut 資源識別符。
			/// </summary>
			public const int MenuItem_android_alphabeticShortcut = 9;
			/// <summary>
			///  MenuItem_android_checkable 資源識別符。
			/// </summary>
			public const int MenuItem_android_checkable = 11;
			/// <summary>
			///  MenuItem_android_checked 資源識別符。
			/// </summary>
			public const int MenuItem_android_checked = 3;
			/// <summary>
			///  MenuItem_android_enabled 資源識別符。
			/// </summary>
			public const int MenuItem_android_enabled = 1;
			/// <summary>
			///  MenuItem_android_icon 資源識別符。
			/// </summary>
			public const int MenuItem_android_icon = 0;
			/// <summary>
			///  MenuItem_android_id 資源識別符。
			/// </summary>
			public const int MenuItem_android_id = 2;
			/// <summary>
			///  MenuItem_android_menuCategory 資源識別符。
			/// </summary>
			public const int MenuItem_android_menuCategory = 5;
			/// <summary>
			///  MenuItem_android_numericShortcut 資源識別符。
			/// </summary>
			public const int MenuItem_android_numericShortcut = 10;
			/// <summary>
			///  MenuItem_android_onClick 資源識別符。
			/// </summary>
			public const int MenuItem_android_onClick = 12;
			/// <summary>
			///  MenuItem_android_orderInCategory 資源識別符。
			/// </summary>
			public const int MenuItem_android_orderInCategory = 6;
			/// <summary>
			///  MenuItem_android_title 資源識別符。
			/// </summary>
			public const int MenuItem_android_title = 7;
			/// <summary>
			///  MenuItem_android_titleCondensed 資源識別符。
			/// </summary>
			public const int MenuItem_android_titleCondensed = 8;
			/// <summary>
			///  MenuItem_android_visible 資源識別符。
			/// </summary>
			public const int MenuItem_android_visible = 4;
			/// <summary>
			///  MenuItem_showAsAction 資源識別符。
			///   showAsAction
			/// </summary>
			public const int MenuItem_showAsAction = 13;
			
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					16843829};
			/// <summary>
			///  MenuView_android_headerBackground 資源識別符。
			/// </summary>
			public const int MenuView_android_headerBackground = 4;
			/// <summary>
			///  MenuView_android_horizontalDivider 資源識別符。
			/// </summary>
			public const int MenuView_android_horizontalDivider = 2;
			/// <summary>
			///  MenuView_android_itemBackground 資源識別符。
			/// </summary>
			public const int MenuView_android_itemBackground = 5;
			/// <summary>
			///  MenuView_android_itemIconDisabledAlpha 資源識別符。
			/// </summary>
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			/// <summary>
			///  MenuView_android_itemTextAppearance 資源識別符。
			/// </summary>
			public const int MenuView_android_itemTextAppearance = 1;
			/// <summary>
			///  MenuView_android_preserveIconSpacing 資源識別符。
			/// </summary>
			public const int MenuView_android_preserveIconSpacing = 7;
			/// <summary>
			///  MenuView_android_verticalDivider 資源識別符。
			/// </summary>
			public const int MenuView_android_verticalDivider = 3;
			/// <summary>
			///  MenuView_android_windowAnimationStyle 資源識別符。
			/// </summary>
			public const int MenuView_android_windowAnimationStyle = 0;
			
			public static int[] SearchView = new int[] {
					16843039,
					16843296,
					16843364,
					2130772063,
					2130772064};
			/// <summary>
			///  SearchView_android_imeOptions 資源識別符。
			/// </summary>
			public const int SearchView_android_imeOptions = 2;
			/// <summary>
			///  SearchView_android_inputType 資源識別符。
			/// </summary>
			public const int SearchView_android_inputType = 1;
			/// <summary>
			///  SearchView_android_maxWidth 資源識別符。
			/// </summary>
			public const int SearchView_android_maxWidth = 0;
			/// <summary>
			///  SearchView_iconifiedByDefault 資源識別符。
			///   iconifiedByDefault
			/// </summary>
			public const int SearchView_iconifiedByDefault = 3;
			/// <summary>
			///  SearchView_queryHint 資源識別符。
			///   queryHint
			/// </summary>
			public const int SearchView_queryHint = 4;
			
			public static int[] Spinner = new int[] {
					16842927,
					16843125,
					16843126,
					16843362,
					16843436,
					16843437,
					2130772054,
					2130772055,
					2130772056,
					2130772057};
			/// <summary>
			///  Spinner_android_dropDownHorizontalOffset 資源識別符。
			/// </summary>
			public const int Spinner_android_dropDownHorizontalOffset = 4;
			/// <summary>
			///  Spinner_android_dropDownSelector 資源識別符。
			/// </summary>
			public const int Spinner_android_dropDownSelector = 1;
			/// <summary>
			///  Spinner_android_dropDownVerticalOffset 資源識別符。
			/// </summary>
			public const int Spinner_android_dropDownVerticalOffset = 5;
			/// <summary>
			///  Spinner_android_dropDownWidth 資源識別符。
			/// </summary>
			public const int Spinner_android_dropDownWidth = 3;
			/// <summary>
			///  Spinner_android_gravity 資源識別符。
			/// </summary>
			public const int Spinner_android_gravity = 0;
			/// <summary>
			///  Spinner_android_popupBackground 資源識別符。
			/// </summary>
			public const int Spinner_android_popupBackground = 2;
			/// <summary>
			///  Spinner_disableChildrenWhenDisabled 資源識別符。
			///   disableChildrenWhenDisabled
			/// </summary>
			public const int Spinner_disableChildrenWhenDisabled = 9;
			/// <summary>
			///  Spinner_popupPromptView 資源識別符。
			///   popupPromptView
			/// </summary>
			public const int Spinner_popupPromptView = 8;
			/// <summary>
			///  Spinner_prompt 資源識別符。
			///   prompt
			/// </summary>
			public const int Spinner_prompt = 6;
			/// <summary>
			///  Spinner_spinnerMode 資源識別符。
			///   spinnerMode
			/// </summary>
			public const int Spinner_spinnerMode = 7;
			
			public static int[] Theme = new int[] {
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048,
					2130772049};
			/// <summary>
			///  Theme_actionDropDownStyle 資源識別符。
			///   actionDropDownStyle
			/// </summary>
			public const int Theme_actionDropDownStyle = 0;
			/// <summary>
			///  Theme_dropdownListPreferredItemHeight 資源識別符。
			///   dropdownListPreferredItemHeight
			/// </summary>
			public const int Theme_dropdownListPreferredItemHeight = 1;
			/// <summary>
			///  Theme_listChoiceBackgroundIndicator 資源識別符。
			///   listChoiceBackgroundIndicator
			/// </summary>
			public const int Theme_listChoiceBackgroundIndicator = 5;
			/// <summary>
			///  Theme_panelMenuListTheme 資源識別符。
			///   panelMenuListTheme
			/// </summary>
			public const int Theme_panelMenuListTheme = 4;
			/// <summary>
			///  Theme_panelMenuListWidth 資源識別符。
			///   panelMenuListWidth
			/// </summary>
			public const int Theme_panelMenuListWidth = 3;
			/// <summary>
			///  Theme_popupMenuStyle 資源識別符。
			///   popupMenuStyle
			/// </summary>
			public const int Theme_popupMenuStyle = 2;
			
			public static int[] View = new int[] {
					16842970,
					2130772029,
					2130772030};
			/// <summary>
			///  View_android_focusable 資源識別符。
			/// </summary>
			public const int View_android_focusable = 0;
			/// <summary>
			///  View_paddingEnd 資源識別符。
			///   paddingEnd
			/// </summary>
			public const int View_paddingEnd = 2;
			/// <summary>
			///  View_paddingStart 資源識別符。
			///   paddingStart
			/// </summary>
			public const int View_paddingStart = 1;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591

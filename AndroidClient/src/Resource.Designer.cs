#pragma warning disable 1591

namespace AndroidClient {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::Cirrious.MvvmCross.Droid.FullFragging.Resource.String.ApplicationName = global::AndroidClient.Resource.String.ApplicationName;
			global::Cirrious.MvvmCross.Droid.FullFragging.Resource.String.Hello = global::AndroidClient.Resource.String.Hello;
		}
		
		/// <summary>Animation resources</summary>
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_slide_in_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_slide_in_top = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_slide_out_bottom = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_slide_out_top = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int in_from_left = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int in_from_right = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int out_to_left = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int out_to_right = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int RotateButton = 2130968586;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		/// <summary>Attributes resources</summary>
		public class Attribute {
			
			// aapt resource value: 0x7f01006e
			public const int MvxBind = 2130772078;
			
			// aapt resource value: 0x7f010072
			public const int MvxDropDownItemTemplate = 2130772082;
			
			// aapt resource value: 0x7f010071
			public const int MvxItemTemplate = 2130772081;
			
			// aapt resource value: 0x7f01006f
			public const int MvxLang = 2130772079;
			
			// aapt resource value: 0x7f010073
			public const int MvxSource = 2130772083;
			
			// aapt resource value: 0x7f010070
			public const int MvxTemplate = 2130772080;
			
			// aapt resource value: 0x7f01000f
			public const int actionBarDivider = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int actionBarItemBackground = 2130771984;
			
			// aapt resource value: 0x7f01000e
			public const int actionBarSize = 2130771982;
			
			// aapt resource value: 0x7f01000c
			public const int actionBarSplitStyle = 2130771980;
			
			// aapt resource value: 0x7f01000b
			public const int actionBarStyle = 2130771979;
			
			// aapt resource value: 0x7f010008
			public const int actionBarTabBarStyle = 2130771976;
			
			// aapt resource value: 0x7f010007
			public const int actionBarTabStyle = 2130771975;
			
			// aapt resource value: 0x7f010009
			public const int actionBarTabTextStyle = 2130771977;
			
			// aapt resource value: 0x7f01000d
			public const int actionBarWidgetTheme = 2130771981;
			
			// aapt resource value: 0x7f010016
			public const int actionButtonStyle = 2130771990;
			
			// aapt resource value: 0x7f010047
			public const int actionDropDownStyle = 2130772039;
			
			// aapt resource value: 0x7f01004e
			public const int actionLayout = 2130772046;
			
			// aapt resource value: 0x7f010011
			public const int actionMenuTextAppearance = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int actionMenuTextColor = 2130771986;
			
			// aapt resource value: 0x7f01003c
			public const int actionModeBackground = 2130772028;
			
			// aapt resource value: 0x7f01003b
			public const int actionModeCloseButtonStyle = 2130772027;
			
			// aapt resource value: 0x7f01003e
			public const int actionModeCloseDrawable = 2130772030;
			
			// aapt resource value: 0x7f010040
			public const int actionModeCopyDrawable = 2130772032;
			
			// aapt resource value: 0x7f01003f
			public const int actionModeCutDrawable = 2130772031;
			
			// aapt resource value: 0x7f010044
			public const int actionModeFindDrawable = 2130772036;
			
			// aapt resource value: 0x7f010041
			public const int actionModePasteDrawable = 2130772033;
			
			// aapt resource value: 0x7f010046
			public const int actionModePopupWindowStyle = 2130772038;
			
			// aapt resource value: 0x7f010042
			public const int actionModeSelectAllDrawable = 2130772034;
			
			// aapt resource value: 0x7f010043
			public const int actionModeShareDrawable = 2130772035;
			
			// aapt resource value: 0x7f01003d
			public const int actionModeSplitBackground = 2130772029;
			
			// aapt resource value: 0x7f01003a
			public const int actionModeStyle = 2130772026;
			
			// aapt resource value: 0x7f010045
			public const int actionModeWebSearchDrawable = 2130772037;
			
			// aapt resource value: 0x7f01000a
			public const int actionOverflowButtonStyle = 2130771978;
			
			// aapt resource value: 0x7f010050
			public const int actionProviderClass = 2130772048;
			
			// aapt resource value: 0x7f01004f
			public const int actionViewClass = 2130772047;
			
			// aapt resource value: 0x7f01006c
			public const int activityChooserViewStyle = 2130772076;
			
			// aapt resource value: 0x7f01002f
			public const int background = 2130772015;
			
			// aapt resource value: 0x7f010031
			public const int backgroundSplit = 2130772017;
			
			// aapt resource value: 0x7f010030
			public const int backgroundStacked = 2130772016;
			
			// aapt resource value: 0x7f010018
			public const int buttonBarButtonStyle = 2130771992;
			
			// aapt resource value: 0x7f010017
			public const int buttonBarStyle = 2130771991;
			
			// aapt resource value: 0x7f010032
			public const int customNavigationLayout = 2130772018;
			
			// aapt resource value: 0x7f010054
			public const int disableChildrenWhenDisabled = 2130772052;
			
			// aapt resource value: 0x7f010028
			public const int displayOptions = 2130772008;
			
			// aapt resource value: 0x7f01002e
			public const int divider = 2130772014;
			
			// aapt resource value: 0x7f01001b
			public const int dividerHorizontal = 2130771995;
			
			// aapt resource value: 0x7f010056
			public const int dividerPadding = 2130772054;
			
			// aapt resource value: 0x7f01001a
			public const int dividerVertical = 2130771994;
			
			// aapt resource value: 0x7f010021
			public const int dropDownListViewStyle = 2130772001;
			
			// aapt resource value: 0x7f010048
			public const int dropdownListPreferredItemHeight = 2130772040;
			
			// aapt resource value: 0x7f01006b
			public const int expandActivityOverflowButtonDrawable = 2130772075;
			
			// aapt resource value: 0x7f010026
			public const int height = 2130772006;
			
			// aapt resource value: 0x7f010013
			public const int homeAsUpIndicator = 2130771987;
			
			// aapt resource value: 0x7f010033
			public const int homeLayout = 2130772019;
			
			// aapt resource value: 0x7f01002c
			public const int icon = 2130772012;
			
			// aapt resource value: 0x7f01005a
			public const int iconifiedByDefault = 2130772058;
			
			// aapt resource value: 0x7f010035
			public const int indeterminateProgressStyle = 2130772021;
			
			// aapt resource value: 0x7f01006a
			public const int initialActivityCount = 2130772074;
			
			// aapt resource value: 0x7f010059
			public const int isLightTheme = 2130772057;
			
			// aapt resource value: 0x7f010037
			public const int itemPadding = 2130772023;
			
			// aapt resource value: 0x7f01004c
			public const int listChoiceBackgroundIndicator = 2130772044;
			
			// aapt resource value: 0x7f010022
			public const int listPopupWindowStyle = 2130772002;
			
			// aapt resource value: 0x7f01001c
			public const int listPreferredItemHeight = 2130771996;
			
			// aapt resource value: 0x7f01001e
			public const int listPreferredItemHeightLarge = 2130771998;
			
			// aapt resource value: 0x7f01001d
			public const int listPreferredItemHeightSmall = 2130771997;
			
			// aapt resource value: 0x7f01001f
			public const int listPreferredItemPaddingLeft = 2130771999;
			
			// aapt resource value: 0x7f010020
			public const int listPreferredItemPaddingRight = 2130772000;
			
			// aapt resource value: 0x7f01002d
			public const int logo = 2130772013;
			
			// aapt resource value: 0x7f010027
			public const int navigationMode = 2130772007;
			
			// aapt resource value: 0x7f010039
			public const int paddingEnd = 2130772025;
			
			// aapt resource value: 0x7f010038
			public const int paddingStart = 2130772024;
			
			// aapt resource value: 0x7f01004b
			public const int panelMenuListTheme = 2130772043;
			
			// aapt resource value: 0x7f01004a
			public const int panelMenuListWidth = 2130772042;
			
			// aapt resource value: 0x7f010049
			public const int popupMenuStyle = 2130772041;
			
			// aapt resource value: 0x7f010053
			public const int popupPromptView = 2130772051;
			
			// aapt resource value: 0x7f010036
			public const int progressBarPadding = 2130772022;
			
			// aapt resource value: 0x7f010034
			public const int progressBarStyle = 2130772020;
			
			// aapt resource value: 0x7f010051
			public const int prompt = 2130772049;
			
			// aapt resource value: 0x7f01005b
			public const int queryHint = 2130772059;
			
			// aapt resource value: 0x7f01005c
			public const int searchDropdownBackground = 2130772060;
			
			// aapt resource value: 0x7f010065
			public const int searchResultListItemHeight = 2130772069;
			
			// aapt resource value: 0x7f010069
			public const int searchViewAutoCompleteTextView = 2130772073;
			
			// aapt resource value: 0x7f01005d
			public const int searchViewCloseIcon = 2130772061;
			
			// aapt resource value: 0x7f010061
			public const int searchViewEditQuery = 2130772065;
			
			// aapt resource value: 0x7f010062
			public const int searchViewEditQueryBackground = 2130772066;
			
			// aapt resource value: 0x7f01005e
			public const int searchViewGoIcon = 2130772062;
			
			// aapt resource value: 0x7f01005f
			public const int searchViewSearchIcon = 2130772063;
			
			// aapt resource value: 0x7f010063
			public const int searchViewTextField = 2130772067;
			
			// aapt resource value: 0x7f010064
			public const int searchViewTextFieldRight = 2130772068;
			
			// aapt resource value: 0x7f010060
			public const int searchViewVoiceIcon = 2130772064;
			
			// aapt resource value: 0x7f010019
			public const int selectableItemBackground = 2130771993;
			
			// aapt resource value: 0x7f01004d
			public const int showAsAction = 2130772045;
			
			// aapt resource value: 0x7f010055
			public const int showDividers = 2130772053;
			
			// aapt resource value: 0x7f010058
			public const int spinnerDropDownItemStyle = 2130772056;
			
			// aapt resource value: 0x7f010052
			public const int spinnerMode = 2130772050;
			
			// aapt resource value: 0x7f010057
			public const int spinnerStyle = 2130772055;
			
			// aapt resource value: 0x7f010029
			public const int subtitle = 2130772009;
			
			// aapt resource value: 0x7f01002b
			public const int subtitleTextStyle = 2130772011;
			
			// aapt resource value: 0x7f01006d
			public const int textAllCaps = 2130772077;
			
			// aapt resource value: 0x7f010014
			public const int textAppearanceLargePopupMenu = 2130771988;
			
			// aapt resource value: 0x7f010023
			public const int textAppearanceListItem = 2130772003;
			
			// aapt resource value: 0x7f010024
			public const int textAppearanceListItemSmall = 2130772004;
			
			// aapt resource value: 0x7f010067
			public const int textAppearanceSearchResultSubtitle = 2130772071;
			
			// aapt resource value: 0x7f010066
			public const int textAppearanceSearchResultTitle = 2130772070;
			
			// aapt resource value: 0x7f010015
			public const int textAppearanceSmallPopupMenu = 2130771989;
			
			// aapt resource value: 0x7f010068
			public const int textColorSearchUrl = 2130772072;
			
			// aapt resource value: 0x7f010025
			public const int title = 2130772005;
			
			// aapt resource value: 0x7f01002a
			public const int titleTextStyle = 2130772010;
			
			// aapt resource value: 0x7f010000
			public const int windowActionBar = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int windowActionBarOverlay = 2130771969;
			
			// aapt resource value: 0x7f010006
			public const int windowFixedHeightMajor = 2130771974;
			
			// aapt resource value: 0x7f010004
			public const int windowFixedHeightMinor = 2130771972;
			
			// aapt resource value: 0x7f010003
			public const int windowFixedWidthMajor = 2130771971;
			
			// aapt resource value: 0x7f010005
			public const int windowFixedWidthMinor = 2130771973;
			
			// aapt resource value: 0x7f010002
			public const int windowSplitActionBar = 2130771970;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>Bool resources</summary>
		public class Boolean {
			
			// aapt resource value: 0x7f050000
			public const int abc_action_bar_embed_tabs_pre_jb = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_action_bar_expanded_action_views_exclusive = 2131034113;
			
			// aapt resource value: 0x7f050005
			public const int abc_config_actionMenuItemAllCaps = 2131034117;
			
			// aapt resource value: 0x7f050004
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131034116;
			
			// aapt resource value: 0x7f050003
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131034115;
			
			// aapt resource value: 0x7f050002
			public const int abc_split_action_bar_is_narrow = 2131034114;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		/// <summary>Color resources</summary>
		public class Color {
			
			// aapt resource value: 0x7f060022
			public const int abc_search_url_text_holo = 2131099682;
			
			// aapt resource value: 0x7f060000
			public const int abc_search_url_text_normal = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int abc_search_url_text_pressed = 2131099650;
			
			// aapt resource value: 0x7f060001
			public const int abc_search_url_text_selected = 2131099649;
			
			// aapt resource value: 0x7f06000b
			public const int background = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int backgroundgradientend = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int backgroundmenu = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int backgroundmenudivider = 2131099662;
			
			// aapt resource value: 0x7f060003
			public const int black = 2131099651;
			
			// aapt resource value: 0x7f060007
			public const int blue = 2131099655;
			
			// aapt resource value: 0x7f060023
			public const int button_blue_colors = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int button_green_colors = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int button_red_colors = 2131099685;
			
			// aapt resource value: 0x7f06000a
			public const int darkblue = 2131099658;
			
			// aapt resource value: 0x7f060008
			public const int darkgreen = 2131099656;
			
			// aapt resource value: 0x7f060010
			public const int darkgrey = 2131099664;
			
			// aapt resource value: 0x7f060009
			public const int darkred = 2131099657;
			
			// aapt resource value: 0x7f060026
			public const int entitylistselector = 2131099686;
			
			// aapt resource value: 0x7f060012
			public const int gps = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int gpsdark = 2131099667;
			
			// aapt resource value: 0x7f060005
			public const int green = 2131099653;
			
			// aapt resource value: 0x7f06000f
			public const int grey = 2131099663;
			
			// aapt resource value: 0x7f060011
			public const int hintgrey = 2131099665;
			
			// aapt resource value: 0x7f060016
			public const int history = 2131099670;
			
			// aapt resource value: 0x7f06001b
			public const int historybackgroundend = 2131099675;
			
			// aapt resource value: 0x7f06001a
			public const int historybackgroundstart = 2131099674;
			
			// aapt resource value: 0x7f060017
			public const int historydark = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int licenceplate = 2131099672;
			
			// aapt resource value: 0x7f060014
			public const int manual = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int manualdark = 2131099669;
			
			// aapt resource value: 0x7f06001c
			public const int manualnuttonbackground = 2131099676;
			
			// aapt resource value: 0x7f060019
			public const int maxtime = 2131099673;
			
			// aapt resource value: 0x7f06001d
			public const int platetitlebackground = 2131099677;
			
			// aapt resource value: 0x7f060006
			public const int red = 2131099654;
			
			// aapt resource value: 0x7f060020
			public const int sessioncountecounter = 2131099680;
			
			// aapt resource value: 0x7f06001e
			public const int sessioncounterbackground = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int sessioncounterforeground = 2131099679;
			
			// aapt resource value: 0x7f060021
			public const int textcolor = 2131099681;
			
			// aapt resource value: 0x7f060004
			public const int white = 2131099652;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		/// <summary>Dimension resources</summary>
		public class Dimension {
			
			// aapt resource value: 0x7f070002
			public const int abc_action_bar_default_height = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int abc_action_bar_icon_vertical_padding = 2131165187;
			
			// aapt resource value: 0x7f07000a
			public const int abc_action_bar_progress_bar_size = 2131165194;
			
			// aapt resource value: 0x7f070009
			public const int abc_action_bar_stacked_max_height = 2131165193;
			
			// aapt resource value: 0x7f070001
			public const int abc_action_bar_stacked_tab_max_width = 2131165185;
			
			// aapt resource value: 0x7f070007
			public const int abc_action_bar_subtitle_bottom_margin = 2131165191;
			
			// aapt resource value: 0x7f070005
			public const int abc_action_bar_subtitle_text_size = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int abc_action_bar_subtitle_top_margin = 2131165190;
			
			// aapt resource value: 0x7f070004
			public const int abc_action_bar_title_text_size = 2131165188;
			
			// aapt resource value: 0x7f070008
			public const int abc_action_button_min_width = 2131165192;
			
			// aapt resource value: 0x7f070000
			public const int abc_config_prefDialogWidth = 2131165184;
			
			// aapt resource value: 0x7f070010
			public const int abc_dropdownitem_icon_width = 2131165200;
			
			// aapt resource value: 0x7f07000e
			public const int abc_dropdownitem_text_padding_left = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int abc_dropdownitem_text_padding_right = 2131165199;
			
			// aapt resource value: 0x7f07000b
			public const int abc_panel_menu_list_width = 2131165195;
			
			// aapt resource value: 0x7f07000d
			public const int abc_search_view_preferred_width = 2131165197;
			
			// aapt resource value: 0x7f07000c
			public const int abc_search_view_text_min_width = 2131165196;
			
			// aapt resource value: 0x7f070013
			public const int dialog_fixed_height_major = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int dialog_fixed_height_minor = 2131165204;
			
			// aapt resource value: 0x7f070011
			public const int dialog_fixed_width_major = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int dialog_fixed_width_minor = 2131165202;
			
			// aapt resource value: 0x7f070038
			public const int edittext_medium = 2131165240;
			
			// aapt resource value: 0x7f070019
			public const int extra_large_margin = 2131165209;
			
			// aapt resource value: 0x7f07001e
			public const int extra_small_margin = 2131165214;
			
			// aapt resource value: 0x7f070025
			public const int form_button_width = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int form_fake_negative_margin = 2131165222;
			
			// aapt resource value: 0x7f070028
			public const int gps_localization_height = 2131165224;
			
			// aapt resource value: 0x7f07002c
			public const int item_arrow_height = 2131165228;
			
			// aapt resource value: 0x7f07002b
			public const int item_arrow_width = 2131165227;
			
			// aapt resource value: 0x7f07002e
			public const int item_plate_arrow_height = 2131165230;
			
			// aapt resource value: 0x7f07002d
			public const int item_plate_arrow_width = 2131165229;
			
			// aapt resource value: 0x7f070037
			public const int language_icon_size = 2131165239;
			
			// aapt resource value: 0x7f07001a
			public const int large_margin = 2131165210;
			
			// aapt resource value: 0x7f070022
			public const int licenseplate_button_height = 2131165218;
			
			// aapt resource value: 0x7f070023
			public const int licenseplate_button_stroke = 2131165219;
			
			// aapt resource value: 0x7f070021
			public const int licenseplate_button_width = 2131165217;
			
			// aapt resource value: 0x7f070024
			public const int manualselection_height = 2131165220;
			
			// aapt resource value: 0x7f070035
			public const int manualselection_icon_size = 2131165237;
			
			// aapt resource value: 0x7f07001c
			public const int medium_margin = 2131165212;
			
			// aapt resource value: 0x7f07001b
			public const int mediumlarge_margin = 2131165211;
			
			// aapt resource value: 0x7f07002f
			public const int menuitem_height = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int menuitem_icon_width = 2131165232;
			
			// aapt resource value: 0x7f070020
			public const int origin_icon_size = 2131165216;
			
			// aapt resource value: 0x7f07001f
			public const int round_button_size = 2131165215;
			
			// aapt resource value: 0x7f070032
			public const int session_meter_size = 2131165234;
			
			// aapt resource value: 0x7f07001d
			public const int small_margin = 2131165213;
			
			// aapt resource value: 0x7f070033
			public const int spinner_dropdown_width = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int splashscreen_spinner_margin = 2131165236;
			
			// aapt resource value: 0x7f070018
			public const int text_size_large = 2131165208;
			
			// aapt resource value: 0x7f070017
			public const int text_size_medium = 2131165207;
			
			// aapt resource value: 0x7f070015
			public const int text_size_micro = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int text_size_small = 2131165206;
			
			// aapt resource value: 0x7f070031
			public const int timecounter_size = 2131165233;
			
			// aapt resource value: 0x7f070027
			public const int title_bottom_gradient_height = 2131165223;
			
			// aapt resource value: 0x7f07002a
			public const int viewflipper_circle_margin = 2131165226;
			
			// aapt resource value: 0x7f070029
			public const int viewflipper_circle_radius = 2131165225;
			
			// aapt resource value: 0x7f070036
			public const int welcomescreen_language_margin = 2131165238;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		/// <summary>Drawable resources</summary>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_bottom_solid_dark_holo = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_ab_bottom_solid_light_holo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_ab_bottom_transparent_dark_holo = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_ab_bottom_transparent_light_holo = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_ab_share_pack_holo_dark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_ab_share_pack_holo_light = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_ab_solid_dark_holo = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_ab_solid_light_holo = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_ab_stacked_solid_dark_holo = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_ab_stacked_solid_light_holo = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_ab_stacked_transparent_dark_holo = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_ab_stacked_transparent_light_holo = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_ab_transparent_dark_holo = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_ab_transparent_light_holo = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_bottom_holo_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_bottom_holo_light = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_holo_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_holo_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_ic_ab_back_holo_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_holo_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_cab_done_holo_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_cab_done_holo_light = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_clear = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_disabled = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_clear_holo_light = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_clear_normal = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_clear_search_api_holo_light = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_commit_search_api_holo_dark = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_commit_search_api_holo_light = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_go = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_go_search_api_holo_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_menu_share_holo_dark = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_menu_share_holo_light = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_search = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_search_api_holo_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_ic_voice_search = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_ic_voice_search_api_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_item_background_holo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_item_background_holo_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_divider_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_divider_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_focused_holo = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_longpressed_holo = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_pressed_holo_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_pressed_holo_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_background_transition_holo_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_background_transition_holo_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_disabled_holo_dark = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_list_selector_disabled_holo_light = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_list_selector_holo_dark = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_list_selector_holo_light = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_menu_dropdown_panel_holo_dark = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_menu_dropdown_panel_holo_light = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_menu_hardkey_panel_holo_dark = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_menu_hardkey_panel_holo_light = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_search_dropdown_dark = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_search_dropdown_light = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_spinner_ab_default_holo_dark = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_spinner_ab_default_holo_light = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_spinner_ab_disabled_holo_dark = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_spinner_ab_disabled_holo_light = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_spinner_ab_focused_holo_dark = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_spinner_ab_focused_holo_light = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_spinner_ab_holo_dark = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_spinner_ab_holo_light = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_spinner_ab_pressed_holo_dark = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_spinner_ab_pressed_holo_light = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_tab_indicator_ab_holo = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_tab_selected_focused_holo = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_tab_selected_holo = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_tab_selected_pressed_holo = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_tab_unselected_pressed_holo = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int abc_textfield_search_default_holo_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int abc_textfield_search_default_holo_light = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int abc_textfield_search_right_default_holo_dark = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int abc_textfield_search_right_default_holo_light = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int abc_textfield_search_right_selected_holo_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int abc_textfield_search_right_selected_holo_light = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int abc_textfield_search_selected_holo_dark = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int abc_textfield_search_selected_holo_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int abc_textfield_searchview_holo_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int abc_textfield_searchview_holo_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int abc_textfield_searchview_right_holo_dark = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int abc_textfield_searchview_right_holo_light = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int actionbarbackground = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int arrow = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int BackgroundBaseGradientDown = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int BackgroundBaseGradientUp = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int basicitemlbackground = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int BEPlateBackground = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int btn_dropdown_normal = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int button_blue = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int BUTTON_gray = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int button_green = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int button_red = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int button_round_background = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int button_round_background_white_pressed = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int button_round_white = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int BUTTON_start = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int BUTTON_stop = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int Check = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int fake_icon_account = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int FORM_ICON_calendrier = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int FORM_ICON_carte = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int FORM_ICON_email = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int FORM_ICON_license_plate = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int FORM_ICON_nom = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int FORM_ICON_password = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int FORM_ICON_passwordrep = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int FORM_ICON_securite = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int GPS_Search = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int GPS_SearchButton = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int GPSGradientBackground = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int GPSGradientBackgroundArrow = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int HAMBURGER_MENU_about_us = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int HAMBURGER_MENU_account = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int HAMBURGER_MENU_license_plate = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int HAMBURGER_MENU_log_off = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int HAMBURGER_MENU_payment_info = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int HAMBURGER_MENU_questions = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int HAMBURGER_MENU_settings = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int HAMBURGER_MENU_terms_and_conditions = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int hamburgericon = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int HistoryGradientBackground = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int HistoryItemGradient = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int Icon = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int ICON_codeQR = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int ICON_favorits = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int ICON_historique = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int ICON_manuel = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int ICON_positiongps = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int logo = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int Logo_Raltazo_LIGHT_Square = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int ManualButtonCheck = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int ManualGradientBackground = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int menuarrow = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int parking = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int SpinnerButton = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int splash = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int TableRow = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int TableRowError = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int TimerShadow = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int Wrong = 2130837649;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>Id resources</summary>
		public class Id {
			
			// aapt resource value: 0x7f090068
			public const int LicensePlateListView = 2131296360;
			
			// aapt resource value: 0x7f090007
			public const int MvxBindingTagUnique = 2131296263;
			
			// aapt resource value: 0x7f09004d
			public const int PlateDetail = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int PlateDetailImg = 2131296334;
			
			// aapt resource value: 0x7f090069
			public const int SelectPlateProgressBar = 2131296361;
			
			// aapt resource value: 0x7f09006f
			public const int TimeCounterMinutesText = 2131296367;
			
			// aapt resource value: 0x7f090070
			public const int TimeCounterSecondsText = 2131296368;
			
			// aapt resource value: 0x7f09006d
			public const int TimeCounterViewControl = 2131296365;
			
			// aapt resource value: 0x7f09001e
			public const int action_bar = 2131296286;
			
			// aapt resource value: 0x7f090001
			public const int action_bar_activity_content = 2131296257;
			
			// aapt resource value: 0x7f09001d
			public const int action_bar_container = 2131296285;
			
			// aapt resource value: 0x7f090021
			public const int action_bar_overlay_layout = 2131296289;
			
			// aapt resource value: 0x7f09001c
			public const int action_bar_root = 2131296284;
			
			// aapt resource value: 0x7f090025
			public const int action_bar_subtitle = 2131296293;
			
			// aapt resource value: 0x7f090024
			public const int action_bar_title = 2131296292;
			
			// aapt resource value: 0x7f09001f
			public const int action_context_bar = 2131296287;
			
			// aapt resource value: 0x7f090075
			public const int action_menu = 2131296373;
			
			// aapt resource value: 0x7f090002
			public const int action_menu_divider = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int action_menu_presenter = 2131296259;
			
			// aapt resource value: 0x7f090026
			public const int action_mode_close_button = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int activity_chooser_view_content = 2131296295;
			
			// aapt resource value: 0x7f090011
			public const int always = 2131296273;
			
			// aapt resource value: 0x7f090018
			public const int beginning = 2131296280;
			
			// aapt resource value: 0x7f090052
			public const int button1 = 2131296338;
			
			// aapt resource value: 0x7f09006b
			public const int buttonanimated = 2131296363;
			
			// aapt resource value: 0x7f090073
			public const int buttonfr = 2131296371;
			
			// aapt resource value: 0x7f090072
			public const int buttonnl = 2131296370;
			
			// aapt resource value: 0x7f09002f
			public const int checkbox = 2131296303;
			
			// aapt resource value: 0x7f090012
			public const int collapseActionView = 2131296274;
			
			// aapt resource value: 0x7f09002a
			public const int default_activity_button = 2131296298;
			
			// aapt resource value: 0x7f090016
			public const int dialog = 2131296278;
			
			// aapt resource value: 0x7f09000b
			public const int disableHome = 2131296267;
			
			// aapt resource value: 0x7f090017
			public const int dropdown = 2131296279;
			
			// aapt resource value: 0x7f090032
			public const int edit_query = 2131296306;
			
			// aapt resource value: 0x7f090051
			public const int editboxpassword = 2131296337;
			
			// aapt resource value: 0x7f090050
			public const int editboxusername = 2131296336;
			
			// aapt resource value: 0x7f090019
			public const int end = 2131296281;
			
			// aapt resource value: 0x7f090028
			public const int expand_activities_button = 2131296296;
			
			// aapt resource value: 0x7f09002e
			public const int expanded_menu = 2131296302;
			
			// aapt resource value: 0x7f090067
			public const int footer = 2131296359;
			
			// aapt resource value: 0x7f09003f
			public const int header = 2131296319;
			
			// aapt resource value: 0x7f090000
			public const int home = 2131296256;
			
			// aapt resource value: 0x7f09000c
			public const int homeAsUp = 2131296268;
			
			// aapt resource value: 0x7f09002c
			public const int icon = 2131296300;
			
			// aapt resource value: 0x7f090013
			public const int ifRoom = 2131296275;
			
			// aapt resource value: 0x7f090029
			public const int image = 2131296297;
			
			// aapt resource value: 0x7f09004c
			public const int licenceplatebutton = 2131296332;
			
			// aapt resource value: 0x7f090008
			public const int listMode = 2131296264;
			
			// aapt resource value: 0x7f09002b
			public const int list_item = 2131296299;
			
			// aapt resource value: 0x7f090074
			public const int loginbutton = 2131296372;
			
			// aapt resource value: 0x7f09004a
			public const int manualmeterarrow = 2131296330;
			
			// aapt resource value: 0x7f09006c
			public const int manualparkingselectedicon = 2131296364;
			
			// aapt resource value: 0x7f090054
			public const int menuimage = 2131296340;
			
			// aapt resource value: 0x7f090053
			public const int menulistview = 2131296339;
			
			// aapt resource value: 0x7f090055
			public const int menutext = 2131296341;
			
			// aapt resource value: 0x7f090048
			public const int metercity = 2131296328;
			
			// aapt resource value: 0x7f090047
			public const int meterdescription = 2131296327;
			
			// aapt resource value: 0x7f090049
			public const int meterprice = 2131296329;
			
			// aapt resource value: 0x7f09001a
			public const int middle = 2131296282;
			
			// aapt resource value: 0x7f090046
			public const int negativebutton = 2131296326;
			
			// aapt resource value: 0x7f090014
			public const int never = 2131296276;
			
			// aapt resource value: 0x7f09001b
			public const int none = 2131296283;
			
			// aapt resource value: 0x7f090009
			public const int normal = 2131296265;
			
			// aapt resource value: 0x7f090057
			public const int parkingcity = 2131296343;
			
			// aapt resource value: 0x7f09005a
			public const int parkingmaxtime = 2131296346;
			
			// aapt resource value: 0x7f090058
			public const int parkingmetername = 2131296344;
			
			// aapt resource value: 0x7f090056
			public const int parkingstreet = 2131296342;
			
			// aapt resource value: 0x7f090059
			public const int parkingtarif = 2131296345;
			
			// aapt resource value: 0x7f090045
			public const int positivebutton = 2131296325;
			
			// aapt resource value: 0x7f09003e
			public const int progressBar1 = 2131296318;
			
			// aapt resource value: 0x7f090004
			public const int progress_circular = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int progress_horizontal = 2131296261;
			
			// aapt resource value: 0x7f090044
			public const int prompttext = 2131296324;
			
			// aapt resource value: 0x7f090043
			public const int prompttitle = 2131296323;
			
			// aapt resource value: 0x7f090031
			public const int radio = 2131296305;
			
			// aapt resource value: 0x7f090042
			public const int registerbutton = 2131296322;
			
			// aapt resource value: 0x7f09005f
			public const int registrationcardname = 2131296351;
			
			// aapt resource value: 0x7f09005e
			public const int registrationcardnumber = 2131296350;
			
			// aapt resource value: 0x7f09005d
			public const int registrationcardtype = 2131296349;
			
			// aapt resource value: 0x7f090063
			public const int registrationemail = 2131296355;
			
			// aapt resource value: 0x7f090060
			public const int registrationexpirymonth = 2131296352;
			
			// aapt resource value: 0x7f090061
			public const int registrationexpiryyear = 2131296353;
			
			// aapt resource value: 0x7f090064
			public const int registrationlicenseplate = 2131296356;
			
			// aapt resource value: 0x7f090040
			public const int registrationpassword = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int registrationpasswordrepeat = 2131296321;
			
			// aapt resource value: 0x7f090062
			public const int registrationsecurity = 2131296354;
			
			// aapt resource value: 0x7f09005c
			public const int roundbutton = 2131296348;
			
			// aapt resource value: 0x7f090034
			public const int search_badge = 2131296308;
			
			// aapt resource value: 0x7f090033
			public const int search_bar = 2131296307;
			
			// aapt resource value: 0x7f090035
			public const int search_button = 2131296309;
			
			// aapt resource value: 0x7f09003a
			public const int search_close_btn = 2131296314;
			
			// aapt resource value: 0x7f090036
			public const int search_edit_frame = 2131296310;
			
			// aapt resource value: 0x7f09003c
			public const int search_go_btn = 2131296316;
			
			// aapt resource value: 0x7f090037
			public const int search_mag_icon = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int search_plate = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int search_src_text = 2131296313;
			
			// aapt resource value: 0x7f09003d
			public const int search_voice_btn = 2131296317;
			
			// aapt resource value: 0x7f090030
			public const int shortcut = 2131296304;
			
			// aapt resource value: 0x7f09000d
			public const int showCustom = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int showHome = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int showTitle = 2131296271;
			
			// aapt resource value: 0x7f090006
			public const int slidercontainer = 2131296262;
			
			// aapt resource value: 0x7f090020
			public const int split_action_bar = 2131296288;
			
			// aapt resource value: 0x7f09003b
			public const int submit_area = 2131296315;
			
			// aapt resource value: 0x7f09000a
			public const int tabMode = 2131296266;
			
			// aapt resource value: 0x7f090065
			public const int termslink1 = 2131296357;
			
			// aapt resource value: 0x7f090066
			public const int termslink2 = 2131296358;
			
			// aapt resource value: 0x7f09004f
			public const int textView1 = 2131296335;
			
			// aapt resource value: 0x7f090071
			public const int textViewVersion = 2131296369;
			
			// aapt resource value: 0x7f09005b
			public const int timecounter_fragment = 2131296347;
			
			// aapt resource value: 0x7f09006e
			public const int timecounterhourstext = 2131296366;
			
			// aapt resource value: 0x7f09004b
			public const int timespan = 2131296331;
			
			// aapt resource value: 0x7f09002d
			public const int title = 2131296301;
			
			// aapt resource value: 0x7f090022
			public const int top_action_bar = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int up = 2131296291;
			
			// aapt resource value: 0x7f090010
			public const int useLogo = 2131296272;
			
			// aapt resource value: 0x7f09006a
			public const int viewflipper1 = 2131296362;
			
			// aapt resource value: 0x7f090015
			public const int withText = 2131296277;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>Integer resources</summary>
		public class Integer {
			
			// aapt resource value: 0x7f080000
			public const int abc_max_action_buttons = 2131230720;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		/// <summary>Layout resources</summary>
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_decor = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_decor_include = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_decor_overlay = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_bar_home = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_bar_tab = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_bar_tabbar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_bar_title_item = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_action_bar_view_list_nav_layout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_action_menu_item_layout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_action_menu_layout = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_action_mode_bar = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_action_mode_close_item = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_activity_chooser_view = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_activity_chooser_view_include = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_activity_chooser_view_list_item = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_expanded_menu_layout = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_checkbox = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_list_menu_item_icon = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_list_menu_item_layout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_list_menu_item_radio = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_popup_menu_item_layout = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_simple_decor = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int AboutView = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int AccountView = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int AddLicensePlateView = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int ChangePasswordView = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int CityItemLayout = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int CitySelectionView = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int CountrySelectionView = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int DialogOKCancelLayout = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int DialogOKLayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int DialogSpinnerLayout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int DialogYesNoLayout = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int HistoryHeaderItemLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int HistoryItemLayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int LicensePlateDetailView = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int licenseplateitemlayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int LoginView = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int MainMenuView = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int ManualSelectionItemLayout = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int ManualSelectionMeterLayout = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int MenuFragment = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int MenuItemLayout = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int ParkingMeterFragmentLayout = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int ParkingMeterSelectionView = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int ParkingSessionView = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int PaymentMethodView = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int RegistrationView = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int ResetPasswordView = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int SelectLicensePlateView = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int spinnerentitybiglayout = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int spinnerentitydropdownlayout = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int spinnerentitylayout = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int SpinnerTextDropDownLayout = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int SpinnerTextLayout = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int SplashScreen = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int StartParkingSessionGPSView = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int StartParkingSessionHistorySelectedView = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int StartParkingSessionHistoryView = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int StartParkingSessionManualView = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int support_simple_spinner_dropdown_item = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int TimeCounterFragment = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int WelcomeView = 2130903104;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>Menu resources</summary>
		public class Menu {
			
			// aapt resource value: 0x7f0c0000
			public const int BasicMenu = 2131492864;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		/// <summary>String resources</summary>
		public class String {
			
			// aapt resource value: 0x7f0a00ac
			public const int AccountAddress1 = 2131361964;
			
			// aapt resource value: 0x7f0a00ad
			public const int AccountAddress2 = 2131361965;
			
			// aapt resource value: 0x7f0a00ae
			public const int AccountCity = 2131361966;
			
			// aapt resource value: 0x7f0a0095
			public const int AccountClosed = 2131361941;
			
			// aapt resource value: 0x7f0a00af
			public const int AccountCountry = 2131361967;
			
			// aapt resource value: 0x7f0a00b0
			public const int AccountErrorLoadingData = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public const int AccountFirstName = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int AccountLastName = 2131361970;
			
			// aapt resource value: 0x7f0a00c6
			public const int AccountLoadingData = 2131361990;
			
			// aapt resource value: 0x7f0a0096
			public const int AccountMustChangePassword = 2131361942;
			
			// aapt resource value: 0x7f0a00d7
			public const int AccountMustPasswordUserNameError = 2131362007;
			
			// aapt resource value: 0x7f0a00de
			public const int AccountMustVerifyAccount = 2131362014;
			
			// aapt resource value: 0x7f0a00b3
			public const int AccountPostalCode = 2131361971;
			
			// aapt resource value: 0x7f0a00bd
			public const int AccountSaveError = 2131361981;
			
			// aapt resource value: 0x7f0a00c2
			public const int AccountSaveSuccess = 2131361986;
			
			// aapt resource value: 0x7f0a00c7
			public const int AccountSavingData = 2131361991;
			
			// aapt resource value: 0x7f0a00cf
			public const int AccountSelectCountry = 2131361999;
			
			// aapt resource value: 0x7f0a00d0
			public const int AccountSelectTitle = 2131362000;
			
			// aapt resource value: 0x7f0a00b4
			public const int AccountTheTitle = 2131361972;
			
			// aapt resource value: 0x7f0a00a2
			public const int AccountTitle = 2131361954;
			
			// aapt resource value: 0x7f0a00b5
			public const int AccountValidationError = 2131361973;
			
			// aapt resource value: 0x7f0a0094
			public const int ActionBarMenu = 2131361940;
			
			// aapt resource value: 0x7f0a00b9
			public const int AddPlateErrorSaving = 2131361977;
			
			// aapt resource value: 0x7f0a00ba
			public const int AddPlateTitle = 2131361978;
			
			// aapt resource value: 0x7f0a006d
			public const int AddRemovePlateDeleteButton = 2131361901;
			
			// aapt resource value: 0x7f0a006e
			public const int AddRemovePlateErrorSaving = 2131361902;
			
			// aapt resource value: 0x7f0a006f
			public const int AddRemovePlateSaveButton = 2131361903;
			
			// aapt resource value: 0x7f0a0070
			public const int AddRemovePlateSaving = 2131361904;
			
			// aapt resource value: 0x7f0a0071
			public const int AddRemovePlateText = 2131361905;
			
			// aapt resource value: 0x7f0a0072
			public const int AddRemovePlateTitle = 2131361906;
			
			// aapt resource value: 0x7f0a0037
			public const int AllFieldsNotFilled = 2131361847;
			
			// aapt resource value: 0x7f0a000f
			public const int AppName = 2131361807;
			
			// aapt resource value: 0x7f0a000e
			public const int ApplicationName = 2131361806;
			
			// aapt resource value: 0x7f0a00cb
			public const int AuthenticationError = 2131361995;
			
			// aapt resource value: 0x7f0a008c
			public const int Cancel = 2131361932;
			
			// aapt resource value: 0x7f0a0010
			public const int CardMasterCard = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int CardVisa = 2131361809;
			
			// aapt resource value: 0x7f0a0053
			public const int ChangePasswordButton = 2131361875;
			
			// aapt resource value: 0x7f0a0097
			public const int ChangePasswordError = 2131361943;
			
			// aapt resource value: 0x7f0a0098
			public const int ChangePasswordNewEmpty = 2131361944;
			
			// aapt resource value: 0x7f0a0099
			public const int ChangePasswordNewRepeatDontMatch = 2131361945;
			
			// aapt resource value: 0x7f0a009a
			public const int ChangePasswordNewRepeatEmpty = 2131361946;
			
			// aapt resource value: 0x7f0a009b
			public const int ChangePasswordOldEmpty = 2131361947;
			
			// aapt resource value: 0x7f0a009c
			public const int ChangePasswordSucceed = 2131361948;
			
			// aapt resource value: 0x7f0a00ca
			public const int ChangePasswordTitle = 2131361994;
			
			// aapt resource value: 0x7f0a009d
			public const int ChangePasswordValidationError = 2131361949;
			
			// aapt resource value: 0x7f0a0057
			public const int CitiesLoading = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int CityServiceError = 2131361880;
			
			// aapt resource value: 0x7f0a00be
			public const int ConditionsAndTerms1 = 2131361982;
			
			// aapt resource value: 0x7f0a00bf
			public const int ConditionsAndTerms2 = 2131361983;
			
			// aapt resource value: 0x7f0a00c0
			public const int ConditionsAndTerms3 = 2131361984;
			
			// aapt resource value: 0x7f0a00c1
			public const int ConditionsAndTerms4 = 2131361985;
			
			// aapt resource value: 0x7f0a0012
			public const int Connect = 2131361810;
			
			// aapt resource value: 0x7f0a0059
			public const int CountriesLoading = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int CountryServiceError = 2131361882;
			
			// aapt resource value: 0x7f0a00cc
			public const int CreditCartEmptyMonthPlaceHolder = 2131361996;
			
			// aapt resource value: 0x7f0a00cd
			public const int CreditCartEmptyYearPlaceHolder = 2131361997;
			
			// aapt resource value: 0x7f0a0038
			public const int Dutch = 2131361848;
			
			// aapt resource value: 0x7f0a003a
			public const int Email = 2131361850;
			
			// aapt resource value: 0x7f0a0061
			public const int Error = 2131361889;
			
			// aapt resource value: 0x7f0a00d1
			public const int ErrorServiceUnreachable = 2131362001;
			
			// aapt resource value: 0x7f0a00a4
			public const int FatalError = 2131361956;
			
			// aapt resource value: 0x7f0a0039
			public const int French = 2131361849;
			
			// aapt resource value: 0x7f0a004e
			public const int GPSFindNearestParkingError = 2131361870;
			
			// aapt resource value: 0x7f0a0046
			public const int GPSLocalisation = 2131361862;
			
			// aapt resource value: 0x7f0a00d8
			public const int GPSLocalisationLongtime = 2131362008;
			
			// aapt resource value: 0x7f0a0047
			public const int GPSLocalising = 2131361863;
			
			// aapt resource value: 0x7f0a00d5
			public const int GPSServiceAskManual = 2131362005;
			
			// aapt resource value: 0x7f0a009f
			public const int GPSServiceNoPermission = 2131361951;
			
			// aapt resource value: 0x7f0a00a0
			public const int GPSServiceNoProvider = 2131361952;
			
			// aapt resource value: 0x7f0a00e7
			public const int GPSServiceNotEnabled = 2131362023;
			
			// aapt resource value: 0x7f0a0048
			public const int GPSYourPosition = 2131361864;
			
			// aapt resource value: 0x7f0a000d
			public const int Hello = 2131361805;
			
			// aapt resource value: 0x7f0a0054
			public const int HistoryLoading = 2131361876;
			
			// aapt resource value: 0x7f0a00c8
			public const int HistoryNoData = 2131361992;
			
			// aapt resource value: 0x7f0a007e
			public const int HistoryParkingMeterLoading = 2131361918;
			
			// aapt resource value: 0x7f0a0055
			public const int HistoryServiceError = 2131361877;
			
			// aapt resource value: 0x7f0a0056
			public const int HistoryStartPageTitle = 2131361878;
			
			// aapt resource value: 0x7f0a00df
			public const int Info = 2131362015;
			
			// aapt resource value: 0x7f0a003c
			public const int LoginErrorMessage = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int LoginFailed = 2131361853;
			
			// aapt resource value: 0x7f0a0013
			public const int LoginScreenForgotPassword1 = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int LoginScreenForgotPassword2 = 2131361812;
			
			// aapt resource value: 0x7f0a00c5
			public const int LoginValidationError = 2131361989;
			
			// aapt resource value: 0x7f0a003e
			public const int LoginWrongUserPassword = 2131361854;
			
			// aapt resource value: 0x7f0a00b7
			public const int LogoffError = 2131361975;
			
			// aapt resource value: 0x7f0a00b8
			public const int LogoffLabel = 2131361976;
			
			// aapt resource value: 0x7f0a0049
			public const int MainMenuChooseMethod = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int MainMenuGPS = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int MainMenuHistory = 2131361867;
			
			// aapt resource value: 0x7f0a004c
			public const int MainMenuManual = 2131361868;
			
			// aapt resource value: 0x7f0a0075
			public const int ManagePlateErrorDeleting = 2131361909;
			
			// aapt resource value: 0x7f0a0076
			public const int ManagePlateErrorSaving = 2131361910;
			
			// aapt resource value: 0x7f0a00bb
			public const int ManagePlateTitle = 2131361979;
			
			// aapt resource value: 0x7f0a0077
			public const int ManualGetDefaultCity = 2131361911;
			
			// aapt resource value: 0x7f0a0078
			public const int ManualGetDefaultCityError = 2131361912;
			
			// aapt resource value: 0x7f0a0079
			public const int ManualGetDefaultCountry = 2131361913;
			
			// aapt resource value: 0x7f0a007a
			public const int ManualGetDefaultCountryError = 2131361914;
			
			// aapt resource value: 0x7f0a007b
			public const int ManualGetDefaultParking = 2131361915;
			
			// aapt resource value: 0x7f0a007c
			public const int ManualGetDefaultParkingError = 2131361916;
			
			// aapt resource value: 0x7f0a005b
			public const int ManualSelectCity = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int ManualSelectCountry = 2131361884;
			
			// aapt resource value: 0x7f0a005d
			public const int ManualSelectParking = 2131361885;
			
			// aapt resource value: 0x7f0a0062
			public const int ManualSelectionCities = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int ManualSelectionCountries = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int ManualSelectionMustSelectCity = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int ManualSelectionMustSelectCountry = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int ManualSelectionMustSelectCountryAndCity = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int ManualSelectionParkings = 2131361895;
			
			// aapt resource value: 0x7f0a005e
			public const int ManualStartPageTitle = 2131361886;
			
			// aapt resource value: 0x7f0a00c9
			public const int MenuItemAbout = 2131361993;
			
			// aapt resource value: 0x7f0a0090
			public const int MenuItemAccount = 2131361936;
			
			// aapt resource value: 0x7f0a00a1
			public const int MenuItemChangePassword = 2131361953;
			
			// aapt resource value: 0x7f0a0092
			public const int MenuItemLicensePlate = 2131361938;
			
			// aapt resource value: 0x7f0a0093
			public const int MenuItemLogoff = 2131361939;
			
			// aapt resource value: 0x7f0a0091
			public const int MenuItemPaymentInfo = 2131361937;
			
			// aapt resource value: 0x7f0a00dc
			public const int MeterNameDescriptionLabel = 2131362012;
			
			// aapt resource value: 0x7f0a00d9
			public const int MeterNameLabel = 2131362009;
			
			// aapt resource value: 0x7f0a00da
			public const int MeterTariffPlanLabel = 2131362010;
			
			// aapt resource value: 0x7f0a00db
			public const int MeterZoneLabel = 2131362011;
			
			// aapt resource value: 0x7f0a0015
			public const int MonthApril = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int MonthAugust = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int MonthDecember = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int MonthFebruary = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int MonthJanuary = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int MonthJuly = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int MonthJune = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int MonthMarch = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int MonthMay = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int MonthNovember = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int MonthOctober = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int MonthSeptember = 2131361824;
			
			// aapt resource value: 0x7f0a0088
			public const int No = 2131361928;
			
			// aapt resource value: 0x7f0a0074
			public const int NoLicensePlateSelectedError = 2131361908;
			
			// aapt resource value: 0x7f0a0021
			public const int OK = 2131361825;
			
			// aapt resource value: 0x7f0a0068
			public const int ParkingInfoServiceError = 2131361896;
			
			// aapt resource value: 0x7f0a004f
			public const int ParkingMeterMaxPeriodFormat = 2131361871;
			
			// aapt resource value: 0x7f0a0089
			public const int ParkingMeterMaxTimeFormat = 2131361929;
			
			// aapt resource value: 0x7f0a0050
			public const int ParkingMeterTarifFormat = 2131361872;
			
			// aapt resource value: 0x7f0a005f
			public const int ParkingServiceError = 2131361887;
			
			// aapt resource value: 0x7f0a008d
			public const int ParkingSessionAskEnd = 2131361933;
			
			// aapt resource value: 0x7f0a008e
			public const int ParkingSessionAskStart = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int ParkingSessionEnded = 2131361935;
			
			// aapt resource value: 0x7f0a007f
			public const int ParkingSessionError = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int ParkingSessionHourLabel = 2131361920;
			
			// aapt resource value: 0x7f0a00e2
			public const int ParkingSessionHourMinutesLabel = 2131362018;
			
			// aapt resource value: 0x7f0a0081
			public const int ParkingSessionMinuteLabel = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int ParkingSessionSecondLabel = 2131361922;
			
			// aapt resource value: 0x7f0a00e3
			public const int ParkingSessionSecondsLabel = 2131362019;
			
			// aapt resource value: 0x7f0a00dd
			public const int ParkingSessionServerEnded = 2131362013;
			
			// aapt resource value: 0x7f0a0083
			public const int ParkingSessionStartError = 2131361923;
			
			// aapt resource value: 0x7f0a0084
			public const int ParkingSessionStarting = 2131361924;
			
			// aapt resource value: 0x7f0a0085
			public const int ParkingSessionStopError = 2131361925;
			
			// aapt resource value: 0x7f0a0086
			public const int ParkingSessionStoping = 2131361926;
			
			// aapt resource value: 0x7f0a0060
			public const int ParkingsLoading = 2131361888;
			
			// aapt resource value: 0x7f0a0022
			public const int Password = 2131361826;
			
			// aapt resource value: 0x7f0a00a5
			public const int PaymentMethodChooseCard = 2131361957;
			
			// aapt resource value: 0x7f0a00a6
			public const int PaymentMethodErrorCardExpired = 2131361958;
			
			// aapt resource value: 0x7f0a00a7
			public const int PaymentMethodErrorDateInvalid = 2131361959;
			
			// aapt resource value: 0x7f0a00a8
			public const int PaymentMethodErrorGeneral = 2131361960;
			
			// aapt resource value: 0x7f0a00a9
			public const int PaymentMethodErrorInvalidNumber = 2131361961;
			
			// aapt resource value: 0x7f0a00bc
			public const int PaymentMethodErrorLoading = 2131361980;
			
			// aapt resource value: 0x7f0a00aa
			public const int PaymentMethodErrorNotAuthorized = 2131361962;
			
			// aapt resource value: 0x7f0a00ab
			public const int PaymentMethodSave = 2131361963;
			
			// aapt resource value: 0x7f0a00c3
			public const int PaymentMethodSaveError = 2131361987;
			
			// aapt resource value: 0x7f0a00a3
			public const int PaymentMethodTitle = 2131361955;
			
			// aapt resource value: 0x7f0a0023
			public const int Register = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int Registration = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int RegistrationCCExpirationDate = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int RegistrationCCName = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int RegistrationCCNumber = 2131361831;
			
			// aapt resource value: 0x7f0a0040
			public const int RegistrationCompleted = 2131361856;
			
			// aapt resource value: 0x7f0a002b
			public const int RegistrationEmail = 2131361835;
			
			// aapt resource value: 0x7f0a0041
			public const int RegistrationErrorMessage = 2131361857;
			
			// aapt resource value: 0x7f0a0052
			public const int RegistrationLicensePlate = 2131361874;
			
			// aapt resource value: 0x7f0a00e9
			public const int RegistrationNewPassword = 2131362025;
			
			// aapt resource value: 0x7f0a00e8
			public const int RegistrationNewPasswordRepeat = 2131362024;
			
			// aapt resource value: 0x7f0a009e
			public const int RegistrationOldPassword = 2131361950;
			
			// aapt resource value: 0x7f0a0028
			public const int RegistrationPassword = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int RegistrationPasswordRepeat = 2131361833;
			
			// aapt resource value: 0x7f0a003b
			public const int RegistrationPaymentMethod = 2131361851;
			
			// aapt resource value: 0x7f0a002a
			public const int RegistrationSecurity = 2131361834;
			
			// aapt resource value: 0x7f0a0042
			public const int ResetPasswordButton = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int ResetPasswordErrorMessage = 2131361859;
			
			// aapt resource value: 0x7f0a0044
			public const int ResetPasswordSucceed = 2131361860;
			
			// aapt resource value: 0x7f0a00ce
			public const int ResetPasswordTitle = 2131361998;
			
			// aapt resource value: 0x7f0a0045
			public const int ResetPasswordValidationFailed = 2131361861;
			
			// aapt resource value: 0x7f0a00b6
			public const int SaveAccountButton = 2131361974;
			
			// aapt resource value: 0x7f0a0069
			public const int SelectLicensePlateAddButton = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public const int SelectLicensePlateErrorLoading = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int SelectLicensePlateLoading = 2131361899;
			
			// aapt resource value: 0x7f0a007d
			public const int SelectLicensePlateManageTitle = 2131361917;
			
			// aapt resource value: 0x7f0a006c
			public const int SelectLicensePlateTitle = 2131361900;
			
			// aapt resource value: 0x7f0a002c
			public const int SplashScreenInitialization = 2131361836;
			
			// aapt resource value: 0x7f0a004d
			public const int Start = 2131361869;
			
			// aapt resource value: 0x7f0a0087
			public const int StartParkingSessionUpdating = 2131361927;
			
			// aapt resource value: 0x7f0a008a
			public const int Stop = 2131361930;
			
			// aapt resource value: 0x7f0a00e5
			public const int Today = 2131362021;
			
			// aapt resource value: 0x7f0a00c4
			public const int UserNameOrPasswordIncorrect = 2131361988;
			
			// aapt resource value: 0x7f0a002d
			public const int Username = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int ValidationCCCCV = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int ValidationCCExpiryDate = 2131361839;
			
			// aapt resource value: 0x7f0a0030
			public const int ValidationCCName = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int ValidationCCNumber = 2131361841;
			
			// aapt resource value: 0x7f0a00e4
			public const int ValidationCCNumberReenter = 2131362020;
			
			// aapt resource value: 0x7f0a0032
			public const int ValidationEmail = 2131361842;
			
			// aapt resource value: 0x7f0a00e1
			public const int ValidationEmptyLicenseplate = 2131362017;
			
			// aapt resource value: 0x7f0a0033
			public const int ValidationErrorEmptyField = 2131361843;
			
			// aapt resource value: 0x7f0a003f
			public const int ValidationFailed = 2131361855;
			
			// aapt resource value: 0x7f0a0051
			public const int ValidationLicenseplate = 2131361873;
			
			// aapt resource value: 0x7f0a0034
			public const int ValidationPasswordEmpty = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int ValidationPasswordNoMatch = 2131361845;
			
			// aapt resource value: 0x7f0a00d6
			public const int ValidationPasswordStrenghtError = 2131362006;
			
			// aapt resource value: 0x7f0a00d2
			public const int ValidationPaymentMethodEmpty = 2131362002;
			
			// aapt resource value: 0x7f0a00d3
			public const int ValidationPaymentMethodHint = 2131362003;
			
			// aapt resource value: 0x7f0a0073
			public const int ValidationPlateEmpty = 2131361907;
			
			// aapt resource value: 0x7f0a0036
			public const int ValidationUsernameEmptyField = 2131361846;
			
			// aapt resource value: 0x7f0a00d4
			public const int VersionString = 2131362004;
			
			// aapt resource value: 0x7f0a00e0
			public const int Warning = 2131362016;
			
			// aapt resource value: 0x7f0a008b
			public const int Yes = 2131361931;
			
			// aapt resource value: 0x7f0a00e6
			public const int Yesterday = 2131362022;
			
			// aapt resource value: 0x7f0a0001
			public const int abc_action_bar_home_description = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int abc_action_bar_up_description = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int abc_action_menu_overflow_description = 2131361795;
			
			// aapt resource value: 0x7f0a0000
			public const int abc_action_mode_done = 2131361792;
			
			// aapt resource value: 0x7f0a000a
			public const int abc_activity_chooser_view_see_all = 2131361802;
			
			// aapt resource value: 0x7f0a0009
			public const int abc_activitychooserview_choose_application = 2131361801;
			
			// aapt resource value: 0x7f0a0006
			public const int abc_searchview_description_clear = 2131361798;
			
			// aapt resource value: 0x7f0a0005
			public const int abc_searchview_description_query = 2131361797;
			
			// aapt resource value: 0x7f0a0004
			public const int abc_searchview_description_search = 2131361796;
			
			// aapt resource value: 0x7f0a0007
			public const int abc_searchview_description_submit = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int abc_searchview_description_voice = 2131361800;
			
			// aapt resource value: 0x7f0a000c
			public const int abc_shareactionprovider_share_with = 2131361804;
			
			// aapt resource value: 0x7f0a000b
			public const int abc_shareactionprovider_share_with_application = 2131361803;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		/// <summary>Style resources</summary>
		public class Style {
			
			// aapt resource value: 0x7f0b0097
			public const int BELicencePlateButton = 2131427479;
			
			// aapt resource value: 0x7f0b008d
			public const int CustomActionBarStyle = 2131427469;
			
			// aapt resource value: 0x7f0b008c
			public const int CustomTheme = 2131427468;
			
			// aapt resource value: 0x7f0b00be
			public const int FormImage = 2131427518;
			
			// aapt resource value: 0x7f0b00b9
			public const int FormRow = 2131427513;
			
			// aapt resource value: 0x7f0b00ba
			public const int FormRow_AccountForm = 2131427514;
			
			// aapt resource value: 0x7f0b00bb
			public const int FormRow2 = 2131427515;
			
			// aapt resource value: 0x7f0b00c0
			public const int FormSpinner = 2131427520;
			
			// aapt resource value: 0x7f0b00c1
			public const int FormSpinner2 = 2131427521;
			
			// aapt resource value: 0x7f0b00c2
			public const int FormSpinner2_NoIcon = 2131427522;
			
			// aapt resource value: 0x7f0b00bf
			public const int MainMenuImage = 2131427519;
			
			// aapt resource value: 0x7f0b00bd
			public const int MainMenuRow = 2131427517;
			
			// aapt resource value: 0x7f0b0098
			public const int ManualButton = 2131427480;
			
			// aapt resource value: 0x7f0b00bc
			public const int ManualMainSelection = 2131427516;
			
			// aapt resource value: 0x7f0b00a6
			public const int MediumText = 2131427494;
			
			// aapt resource value: 0x7f0b00a5
			public const int MenuText = 2131427493;
			
			// aapt resource value: 0x7f0b00ac
			public const int MicroText = 2131427500;
			
			// aapt resource value: 0x7f0b00ad
			public const int MicroText_Hyperlink = 2131427501;
			
			// aapt resource value: 0x7f0b0090
			public const int NormalButton = 2131427472;
			
			// aapt resource value: 0x7f0b0092
			public const int NormalButton_Blue = 2131427474;
			
			// aapt resource value: 0x7f0b0094
			public const int NormalButton_Blue_Margin = 2131427476;
			
			// aapt resource value: 0x7f0b0091
			public const int NormalButton_Green = 2131427473;
			
			// aapt resource value: 0x7f0b0095
			public const int NormalButton_Green_Margin = 2131427477;
			
			// aapt resource value: 0x7f0b0093
			public const int NormalButton_Red = 2131427475;
			
			// aapt resource value: 0x7f0b0096
			public const int NormalButton_Red_Margin = 2131427478;
			
			// aapt resource value: 0x7f0b00a0
			public const int NormalEditText = 2131427488;
			
			// aapt resource value: 0x7f0b00a1
			public const int NormalEditText_NoIcon = 2131427489;
			
			// aapt resource value: 0x7f0b00b8
			public const int NormalLayout = 2131427512;
			
			// aapt resource value: 0x7f0b009a
			public const int NormalText = 2131427482;
			
			// aapt resource value: 0x7f0b009e
			public const int NormalText_FakeStartStopButton = 2131427486;
			
			// aapt resource value: 0x7f0b009f
			public const int NormalText_Hyperlink = 2131427487;
			
			// aapt resource value: 0x7f0b009d
			public const int NormalText_MainMenuText = 2131427485;
			
			// aapt resource value: 0x7f0b009b
			public const int NormalText_Medium = 2131427483;
			
			// aapt resource value: 0x7f0b009c
			public const int NormalText_Small = 2131427484;
			
			// aapt resource value: 0x7f0b00af
			public const int ParkingMeterBig = 2131427503;
			
			// aapt resource value: 0x7f0b00b0
			public const int ParkingMeterMedium = 2131427504;
			
			// aapt resource value: 0x7f0b00b1
			public const int ParkingMeterMedium_Detail = 2131427505;
			
			// aapt resource value: 0x7f0b00b2
			public const int ParkingMeterMedium_MaxTime = 2131427506;
			
			// aapt resource value: 0x7f0b00b3
			public const int ParkingMeterMedium_Tarif = 2131427507;
			
			// aapt resource value: 0x7f0b00b4
			public const int ParkingMeterMedium_Tarif_Medium = 2131427508;
			
			// aapt resource value: 0x7f0b00b5
			public const int ParkingMeterMedium_Tarif_Small = 2131427509;
			
			// aapt resource value: 0x7f0b008e
			public const int RoundButtonWhite = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int RoundButtonWhite_Selected = 2131427471;
			
			// aapt resource value: 0x7f0b00a3
			public const int ScreenTitleText = 2131427491;
			
			// aapt resource value: 0x7f0b00a4
			public const int ScreenTitleText_Bold = 2131427492;
			
			// aapt resource value: 0x7f0b00ae
			public const int ScreenTitleText_PromptView = 2131427502;
			
			// aapt resource value: 0x7f0b00a7
			public const int SmallText = 2131427495;
			
			// aapt resource value: 0x7f0b00a8
			public const int SmallText_Hyperlink = 2131427496;
			
			// aapt resource value: 0x7f0b00ab
			public const int SmallText_PromptView = 2131427499;
			
			// aapt resource value: 0x7f0b00a9
			public const int SmallText_TermsAndConditions = 2131427497;
			
			// aapt resource value: 0x7f0b00aa
			public const int SmallText_TermsAndConditions_Hyperlink = 2131427498;
			
			// aapt resource value: 0x7f0b00a2
			public const int SplashscreenText = 2131427490;
			
			// aapt resource value: 0x7f0b0099
			public const int StartStopButton = 2131427481;
			
			// aapt resource value: 0x7f0b0063
			public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131427427;
			
			// aapt resource value: 0x7f0b006d
			public const int TextAppearance_AppCompat_Base_SearchResult = 2131427437;
			
			// aapt resource value: 0x7f0b006f
			public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131427439;
			
			// aapt resource value: 0x7f0b006e
			public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131427438;
			
			// aapt resource value: 0x7f0b0069
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131427434;
			
			// aapt resource value: 0x7f0b0070
			public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131427440;
			
			// aapt resource value: 0x7f0b0072
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131427442;
			
			// aapt resource value: 0x7f0b0071
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131427441;
			
			// aapt resource value: 0x7f0b006b
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131427435;
			
			// aapt resource value: 0x7f0b006c
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131427436;
			
			// aapt resource value: 0x7f0b0035
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131427381;
			
			// aapt resource value: 0x7f0b0034
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131427380;
			
			// aapt resource value: 0x7f0b0030
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131427377;
			
			// aapt resource value: 0x7f0b0033
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131427379;
			
			// aapt resource value: 0x7f0b0032
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131427378;
			
			// aapt resource value: 0x7f0b001a
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131427354;
			
			// aapt resource value: 0x7f0b0006
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131427334;
			
			// aapt resource value: 0x7f0b0008
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131427336;
			
			// aapt resource value: 0x7f0b0005
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131427333;
			
			// aapt resource value: 0x7f0b0007
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131427335;
			
			// aapt resource value: 0x7f0b001e
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131427358;
			
			// aapt resource value: 0x7f0b0020
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131427360;
			
			// aapt resource value: 0x7f0b001d
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131427357;
			
			// aapt resource value: 0x7f0b001f
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131427359;
			
			// aapt resource value: 0x7f0b0054
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131427412;
			
			// aapt resource value: 0x7f0b0056
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131427414;
			
			// aapt resource value: 0x7f0b0058
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131427416;
			
			// aapt resource value: 0x7f0b0055
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131427413;
			
			// aapt resource value: 0x7f0b0057
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131427415;
			
			// aapt resource value: 0x7f0b0051
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131427409;
			
			// aapt resource value: 0x7f0b0053
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131427411;
			
			// aapt resource value: 0x7f0b0050
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131427408;
			
			// aapt resource value: 0x7f0b0052
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131427410;
			
			// aapt resource value: 0x7f0b0061
			public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131427425;
			
			// aapt resource value: 0x7f0b0021
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131427361;
			
			// aapt resource value: 0x7f0b002e
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131427375;
			
			// aapt resource value: 0x7f0b0062
			public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131427426;
			
			// aapt resource value: 0x7f0b0028
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131427368;
			
			// aapt resource value: 0x7f0b0077
			public const int Theme_AppCompat = 2131427447;
			
			// aapt resource value: 0x7f0b0083
			public const int Theme_AppCompat_Base_CompactMenu = 2131427459;
			
			// aapt resource value: 0x7f0b0084
			public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131427460;
			
			// aapt resource value: 0x7f0b007c
			public const int Theme_AppCompat_CompactMenu = 2131427452;
			
			// aapt resource value: 0x7f0b007d
			public const int Theme_AppCompat_CompactMenu_Dialog = 2131427453;
			
			// aapt resource value: 0x7f0b007a
			public const int Theme_AppCompat_DialogWhenLarge = 2131427450;
			
			// aapt resource value: 0x7f0b0078
			public const int Theme_AppCompat_Light = 2131427448;
			
			// aapt resource value: 0x7f0b0079
			public const int Theme_AppCompat_Light_DarkActionBar = 2131427449;
			
			// aapt resource value: 0x7f0b007b
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131427451;
			
			// aapt resource value: 0x7f0b007e
			public const int Theme_Base = 2131427454;
			
			// aapt resource value: 0x7f0b0080
			public const int Theme_Base_AppCompat = 2131427456;
			
			// aapt resource value: 0x7f0b0087
			public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131427463;
			
			// aapt resource value: 0x7f0b0088
			public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131427464;
			
			// aapt resource value: 0x7f0b0085
			public const int Theme_Base_AppCompat_DialogWhenLarge = 2131427461;
			
			// aapt resource value: 0x7f0b0089
			public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131427465;
			
			// aapt resource value: 0x7f0b0081
			public const int Theme_Base_AppCompat_Light = 2131427457;
			
			// aapt resource value: 0x7f0b0082
			public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131427458;
			
			// aapt resource value: 0x7f0b0086
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131427462;
			
			// aapt resource value: 0x7f0b008a
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131427466;
			
			// aapt resource value: 0x7f0b007f
			public const int Theme_Base_Light = 2131427455;
			
			// aapt resource value: 0x7f0b008b
			public const int Theme_Splash = 2131427467;
			
			// aapt resource value: 0x7f0b00b6
			public const int TimeCounterText = 2131427510;
			
			// aapt resource value: 0x7f0b00b7
			public const int TimeCounterText_Value = 2131427511;
			
			// aapt resource value: 0x7f0b0000
			public const int Widget_AppCompat_ActionBar = 2131427328;
			
			// aapt resource value: 0x7f0b0002
			public const int Widget_AppCompat_ActionBar_Solid = 2131427330;
			
			// aapt resource value: 0x7f0b0011
			public const int Widget_AppCompat_ActionBar_TabBar = 2131427345;
			
			// aapt resource value: 0x7f0b0017
			public const int Widget_AppCompat_ActionBar_TabText = 2131427351;
			
			// aapt resource value: 0x7f0b0014
			public const int Widget_AppCompat_ActionBar_TabView = 2131427348;
			
			// aapt resource value: 0x7f0b000b
			public const int Widget_AppCompat_ActionButton = 2131427339;
			
			// aapt resource value: 0x7f0b000d
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131427341;
			
			// aapt resource value: 0x7f0b000f
			public const int Widget_AppCompat_ActionButton_Overflow = 2131427343;
			
			// aapt resource value: 0x7f0b001b
			public const int Widget_AppCompat_ActionMode = 2131427355;
			
			// aapt resource value: 0x7f0b0038
			public const int Widget_AppCompat_ActivityChooserView = 2131427384;
			
			// aapt resource value: 0x7f0b0036
			public const int Widget_AppCompat_AutoCompleteTextView = 2131427382;
			
			// aapt resource value: 0x7f0b003a
			public const int Widget_AppCompat_Base_ActionBar = 2131427386;
			
			// aapt resource value: 0x7f0b003c
			public const int Widget_AppCompat_Base_ActionBar_Solid = 2131427388;
			
			// aapt resource value: 0x7f0b0045
			public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131427397;
			
			// aapt resource value: 0x7f0b004b
			public const int Widget_AppCompat_Base_ActionBar_TabText = 2131427403;
			
			// aapt resource value: 0x7f0b0048
			public const int Widget_AppCompat_Base_ActionBar_TabView = 2131427400;
			
			// aapt resource value: 0x7f0b003f
			public const int Widget_AppCompat_Base_ActionButton = 2131427391;
			
			// aapt resource value: 0x7f0b0041
			public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131427393;
			
			// aapt resource value: 0x7f0b0043
			public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131427395;
			
			// aapt resource value: 0x7f0b004e
			public const int Widget_AppCompat_Base_ActionMode = 2131427406;
			
			// aapt resource value: 0x7f0b0075
			public const int Widget_AppCompat_Base_ActivityChooserView = 2131427445;
			
			// aapt resource value: 0x7f0b0073
			public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131427443;
			
			// aapt resource value: 0x7f0b005d
			public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131427421;
			
			// aapt resource value: 0x7f0b0065
			public const int Widget_AppCompat_Base_ListPopupWindow = 2131427429;
			
			// aapt resource value: 0x7f0b005f
			public const int Widget_AppCompat_Base_ListView_DropDown = 2131427423;
			
			// aapt resource value: 0x7f0b0064
			public const int Widget_AppCompat_Base_ListView_Menu = 2131427428;
			
			// aapt resource value: 0x7f0b0067
			public const int Widget_AppCompat_Base_PopupMenu = 2131427431;
			
			// aapt resource value: 0x7f0b005a
			public const int Widget_AppCompat_Base_ProgressBar = 2131427418;
			
			// aapt resource value: 0x7f0b0059
			public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131427417;
			
			// aapt resource value: 0x7f0b005b
			public const int Widget_AppCompat_Base_Spinner = 2131427419;
			
			// aapt resource value: 0x7f0b0024
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131427364;
			
			// aapt resource value: 0x7f0b0001
			public const int Widget_AppCompat_Light_ActionBar = 2131427329;
			
			// aapt resource value: 0x7f0b0003
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131427332;
			
			// aapt resource value: 0x7f0b0012
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131427347;
			
			// aapt resource value: 0x7f0b0018
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131427353;
			
			// aapt resource value: 0x7f0b0015
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131427350;
			
			// aapt resource value: 0x7f0b000c
			public const int Widget_AppCompat_Light_ActionButton = 2131427340;
			
			// aapt resource value: 0x7f0b000e
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131427342;
			
			// aapt resource value: 0x7f0b0010
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131427344;
			
			// aapt resource value: 0x7f0b001c
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131427356;
			
			// aapt resource value: 0x7f0b0039
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131427385;
			
			// aapt resource value: 0x7f0b0037
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131427383;
			
			// aapt resource value: 0x7f0b003b
			public const int Widget_AppCompat_Light_Base_ActionBar = 2131427387;
			
			// aapt resource value: 0x7f0b003d
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131427390;
			
			// aapt resource value: 0x7f0b0046
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131427399;
			
			// aapt resource value: 0x7f0b004c
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131427405;
			
			// aapt resource value: 0x7f0b0049
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131427402;
			
			// aapt resource value: 0x7f0b0040
			public const int Widget_AppCompat_Light_Base_ActionButton = 2131427392;
			
			// aapt resource value: 0x7f0b0042
			public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131427394;
			
			// aapt resource value: 0x7f0b0044
			public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131427396;
			
			// aapt resource value: 0x7f0b004f
			public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131427407;
			
			// aapt resource value: 0x7f0b0076
			public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131427446;
			
			// aapt resource value: 0x7f0b0074
			public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131427444;
			
			// aapt resource value: 0x7f0b005e
			public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131427422;
			
			// aapt resource value: 0x7f0b0066
			public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131427430;
			
			// aapt resource value: 0x7f0b0060
			public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131427424;
			
			// aapt resource value: 0x7f0b0068
			public const int Widget_AppCompat_Light_Base_PopupMenu = 2131427432;
			
			// aapt resource value: 0x7f0b005c
			public const int Widget_AppCompat_Light_Base_Spinner = 2131427420;
			
			// aapt resource value: 0x7f0b0025
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131427365;
			
			// aapt resource value: 0x7f0b002a
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131427370;
			
			// aapt resource value: 0x7f0b0027
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131427367;
			
			// aapt resource value: 0x7f0b002c
			public const int Widget_AppCompat_Light_PopupMenu = 2131427372;
			
			// aapt resource value: 0x7f0b0023
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131427363;
			
			// aapt resource value: 0x7f0b0029
			public const int Widget_AppCompat_ListPopupWindow = 2131427369;
			
			// aapt resource value: 0x7f0b0026
			public const int Widget_AppCompat_ListView_DropDown = 2131427366;
			
			// aapt resource value: 0x7f0b002d
			public const int Widget_AppCompat_ListView_Menu = 2131427373;
			
			// aapt resource value: 0x7f0b002b
			public const int Widget_AppCompat_PopupMenu = 2131427371;
			
			// aapt resource value: 0x7f0b000a
			public const int Widget_AppCompat_ProgressBar = 2131427338;
			
			// aapt resource value: 0x7f0b0009
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131427337;
			
			// aapt resource value: 0x7f0b0022
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131427362;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		/// <summary>Styleable resources</summary>
		public class Styleable {
			
			// aapt resource value: { 0x7f010025,0x7f010026,0x7f010027,0x7f010028,0x7f010029,0x7f01002a,0x7f01002b,0x7f01002c,0x7f01002d,0x7f01002e,0x7f01002f,0x7f010030,0x7f010031,0x7f010032,0x7f010033,0x7f010034,0x7f010035,0x7f010036,0x7f010037 }
			public static int[] ActionBar = new int[] {
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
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
					2130772023};
			
			// aapt resource value: 10
			public const int ActionBar_background = 10;
			
			// aapt resource value: 12
			public const int ActionBar_backgroundSplit = 12;
			
			// aapt resource value: 11
			public const int ActionBar_backgroundStacked = 11;
			
			// aapt resource value: 13
			public const int ActionBar_customNavigationLayout = 13;
			
			// aapt resource value: 3
			public const int ActionBar_displayOptions = 3;
			
			// aapt resource value: 9
			public const int ActionBar_divider = 9;
			
			// aapt resource value: 1
			public const int ActionBar_height = 1;
			
			// aapt resource value: 14
			public const int ActionBar_homeLayout = 14;
			
			// aapt resource value: 7
			public const int ActionBar_icon = 7;
			
			// aapt resource value: 16
			public const int ActionBar_indeterminateProgressStyle = 16;
			
			// aapt resource value: 18
			public const int ActionBar_itemPadding = 18;
			
			// aapt resource value: 8
			public const int ActionBar_logo = 8;
			
			// aapt resource value: 2
			public const int ActionBar_navigationMode = 2;
			
			// aapt resource value: 17
			public const int ActionBar_progressBarPadding = 17;
			
			// aapt resource value: 15
			public const int ActionBar_progressBarStyle = 15;
			
			// aapt resource value: 4
			public const int ActionBar_subtitle = 4;
			
			// aapt resource value: 6
			public const int ActionBar_subtitleTextStyle = 6;
			
			// aapt resource value: 0
			public const int ActionBar_title = 0;
			
			// aapt resource value: 5
			public const int ActionBar_titleTextStyle = 5;
			
			// aapt resource value: { 0x10100b3 }
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			// aapt resource value: 0
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006 }
			public static int[] ActionBarWindow = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974};
			
			// aapt resource value: 6
			public const int ActionBarWindow_windowFixedHeightMajor = 6;
			
			// aapt resource value: 4
			public const int ActionBarWindow_windowFixedHeightMinor = 4;
			
			// aapt resource value: 3
			public const int ActionBarWindow_windowFixedWidthMajor = 3;
			
			// aapt resource value: 5
			public const int ActionBarWindow_windowFixedWidthMinor = 5;
			
			// aapt resource value: 0
			public const int ActionBarWindow_windowActionBar = 0;
			
			// aapt resource value: 1
			public const int ActionBarWindow_windowActionBarOverlay = 1;
			
			// aapt resource value: 2
			public const int ActionBarWindow_windowSplitActionBar = 2;
			
			// aapt resource value: { 0x101013f }
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			// aapt resource value: 0
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			// aapt resource value: { 0x7f010026,0x7f01002a,0x7f01002b,0x7f01002f,0x7f010031 }
			public static int[] ActionMode = new int[] {
					2130772006,
					2130772010,
					2130772011,
					2130772015,
					2130772017};
			
			// aapt resource value: 3
			public const int ActionMode_background = 3;
			
			// aapt resource value: 4
			public const int ActionMode_backgroundSplit = 4;
			
			// aapt resource value: 0
			public const int ActionMode_height = 0;
			
			// aapt resource value: 2
			public const int ActionMode_subtitleTextStyle = 2;
			
			// aapt resource value: 1
			public const int ActionMode_titleTextStyle = 1;
			
			// aapt resource value: { 0x7f01006a,0x7f01006b }
			public static int[] ActivityChooserView = new int[] {
					2130772074,
					2130772075};
			
			// aapt resource value: 1
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			
			// aapt resource value: 0
			public const int ActivityChooserView_initialActivityCount = 0;
			
			// aapt resource value: { 0x7f01006d }
			public static int[] CompatTextView = new int[] {
					2130772077};
			
			// aapt resource value: 0
			public const int CompatTextView_textAllCaps = 0;
			
			// aapt resource value: { 0x7f01002e,0x7f010055,0x7f010056 }
			public static int[] LinearLayoutICS = new int[] {
					2130772014,
					2130772053,
					2130772054};
			
			// aapt resource value: 0
			public const int LinearLayoutICS_divider = 0;
			
			// aapt resource value: 2
			public const int LinearLayoutICS_dividerPadding = 2;
			
			// aapt resource value: 1
			public const int LinearLayoutICS_showDividers = 1;
			
			// aapt resource value: { 0x101000e,0x10100d0,0x1010194,0x10101de,0x10101df,0x10101e0 }
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			// aapt resource value: 5
			public const int MenuGroup_android_checkableBehavior = 5;
			
			// aapt resource value: 0
			public const int MenuGroup_android_enabled = 0;
			
			// aapt resource value: 1
			public const int MenuGroup_android_id = 1;
			
			// aapt resource value: 3
			public const int MenuGroup_android_menuCategory = 3;
			
			// aapt resource value: 4
			public const int MenuGroup_android_orderInCategory = 4;
			
			// aapt resource value: 2
			public const int MenuGroup_android_visible = 2;
			
			// aapt resource value: { 0x1010002,0x101000e,0x10100d0,0x1010106,0x1010194,0x10101de,0x10101df,0x10101e1,0x10101e2,0x10101e3,0x10101e4,0x10101e5,0x101026f,0x7f01004d,0x7f01004e,0x7f01004f,0x7f010050 }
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
					2130772045,
					2130772046,
					2130772047,
					2130772048};
			
			// aapt resource value: 0
			public const int MenuItem_android_icon = 0;
			
			// aapt resource value: 1
			public const int MenuItem_android_enabled = 1;
			
			// aapt resource value: 2
			public const int MenuItem_android_id = 2;
			
			// aapt resource value: 3
			public const int MenuItem_android_checked = 3;
			
			// aapt resource value: 4
			public const int MenuItem_android_visible = 4;
			
			// aapt resource value: 5
			public const int MenuItem_android_menuCategory = 5;
			
			// aapt resource value: 6
			public const int MenuItem_android_orderInCategory = 6;
			
			// aapt resource value: 7
			public const int MenuItem_android_title = 7;
			
			// aapt resource value: 8
			public const int MenuItem_android_titleCondensed = 8;
			
			// aapt resource value: 9
			public const int MenuItem_android_alphabeticShortcut = 9;
			
			// aapt resource value: 10
			public const int MenuItem_android_numericShortcut = 10;
			
			// aapt resource value: 11
			public const int MenuItem_android_checkable = 11;
			
			// aapt resource value: 12
			public const int MenuItem_android_onClick = 12;
			
			// aapt resource value: 13
			public const int MenuItem_showAsAction = 13;
			
			// aapt resource value: 14
			public const int MenuItem_actionLayout = 14;
			
			// aapt resource value: 16
			public const int MenuItem_actionProviderClass = 16;
			
			// aapt resource value: 15
			public const int MenuItem_actionViewClass = 15;
			
			// aapt resource value: { 0x10100ae,0x101012c,0x101012d,0x101012e,0x101012f,0x1010130,0x1010131,0x10103ea }
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					16843754};
			
			// aapt resource value: 4
			public const int MenuView_android_headerBackground = 4;
			
			// aapt resource value: 1
			public const int MenuView_android_itemTextAppearance = 1;
			
			// aapt resource value: 2
			public const int MenuView_android_horizontalDivider = 2;
			
			// aapt resource value: 5
			public const int MenuView_android_itemBackground = 5;
			
			// aapt resource value: 0
			public const int MenuView_android_windowAnimationStyle = 0;
			
			// aapt resource value: 6
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			
			// aapt resource value: 7
			public const int MenuView_android_preserveIconSpacing = 7;
			
			// aapt resource value: 3
			public const int MenuView_android_verticalDivider = 3;
			
			// aapt resource value: { 0x7f01006e,0x7f01006f }
			public static int[] MvxBinding = new int[] {
					2130772078,
					2130772079};
			
			// aapt resource value: 0
			public const int MvxBinding_MvxBind = 0;
			
			// aapt resource value: 1
			public const int MvxBinding_MvxLang = 1;
			
			// aapt resource value: { 0x7f010070 }
			public static int[] MvxControl = new int[] {
					2130772080};
			
			// aapt resource value: 0
			public const int MvxControl_MvxTemplate = 0;
			
			// aapt resource value: { 0x7f010073 }
			public static int[] MvxImageView = new int[] {
					2130772083};
			
			// aapt resource value: 0
			public const int MvxImageView_MvxSource = 0;
			
			// aapt resource value: { 0x7f010071,0x7f010072 }
			public static int[] MvxListView = new int[] {
					2130772081,
					2130772082};
			
			// aapt resource value: 1
			public const int MvxListView_MvxDropDownItemTemplate = 1;
			
			// aapt resource value: 0
			public const int MvxListView_MvxItemTemplate = 0;
			
			// aapt resource value: { 0x101011f,0x1010220,0x1010264,0x7f01005a,0x7f01005b }
			public static int[] SearchView = new int[] {
					16843039,
					16843296,
					16843364,
					2130772058,
					2130772059};
			
			// aapt resource value: 0
			public const int SearchView_android_maxWidth = 0;
			
			// aapt resource value: 2
			public const int SearchView_android_imeOptions = 2;
			
			// aapt resource value: 1
			public const int SearchView_android_inputType = 1;
			
			// aapt resource value: 3
			public const int SearchView_iconifiedByDefault = 3;
			
			// aapt resource value: 4
			public const int SearchView_queryHint = 4;
			
			// aapt resource value: { 0x10100af,0x1010175,0x1010176,0x1010262,0x10102ac,0x10102ad,0x7f010051,0x7f010052,0x7f010053,0x7f010054 }
			public static int[] Spinner = new int[] {
					16842927,
					16843125,
					16843126,
					16843362,
					16843436,
					16843437,
					2130772049,
					2130772050,
					2130772051,
					2130772052};
			
			// aapt resource value: 0
			public const int Spinner_android_gravity = 0;
			
			// aapt resource value: 2
			public const int Spinner_android_popupBackground = 2;
			
			// aapt resource value: 1
			public const int Spinner_android_dropDownSelector = 1;
			
			// aapt resource value: 3
			public const int Spinner_android_dropDownWidth = 3;
			
			// aapt resource value: 4
			public const int Spinner_android_dropDownHorizontalOffset = 4;
			
			// aapt resource value: 5
			public const int Spinner_android_dropDownVerticalOffset = 5;
			
			// aapt resource value: 6
			public const int Spinner_prompt = 6;
			
			// aapt resource value: 7
			public const int Spinner_spinnerMode = 7;
			
			// aapt resource value: 8
			public const int Spinner_popupPromptView = 8;
			
			// aapt resource value: 9
			public const int Spinner_disableChildrenWhenDisabled = 9;
			
			// aapt resource value: { 0x7f010047,0x7f010048,0x7f010049,0x7f01004a,0x7f01004b,0x7f01004c }
			public static int[] Theme = new int[] {
					2130772039,
					2130772040,
					2130772041,
					2130772042,
					2130772043,
					2130772044};
			
			// aapt resource value: 0
			public const int Theme_actionDropDownStyle = 0;
			
			// aapt resource value: 1
			public const int Theme_dropdownListPreferredItemHeight = 1;
			
			// aapt resource value: 3
			public const int Theme_panelMenuListWidth = 3;
			
			// aapt resource value: 2
			public const int Theme_popupMenuStyle = 2;
			
			// aapt resource value: 4
			public const int Theme_panelMenuListTheme = 4;
			
			// aapt resource value: 5
			public const int Theme_listChoiceBackgroundIndicator = 5;
			
			// aapt resource value: { 0x10100da,0x7f010038,0x7f010039 }
			public static int[] View = new int[] {
					16842970,
					2130772024,
					2130772025};
			
			// aapt resource value: 0
			public const int View_android_focusable = 0;
			
			// aapt resource value: 1
			public const int View_paddingStart = 1;
			
			// aapt resource value: 2
			public const int View_paddingEnd = 2;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591

// Made by Resources/generate-resource-designer.py from the files under Resources/ (aapt numbers the ids).
[assembly: global::Android.Runtime.ResourceDesignerAttribute("CyteRel.Droid.Resource", IsApplication = true)]

namespace CyteRel.Droid
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public const int MvxBind = 0x7f010000;
            public const int MvxItemTemplate = 0x7f010002;
            public const int MvxLang = 0x7f010001;
            public const int MvxTemplateSelector = 0x7f010003;
        }

        public partial class Color
        {
            public const int color_red = 0x7f040001;
            public const int color_royal_blue = 0x7f040000;
            public const int htt_light_blue = 0x7f040002;
        }

        public partial class Drawable
        {
            public const int add_post = 0x7f020000;
            public const int default_thumbnail = 0x7f020001;
            public const int feed_tab_icon = 0x7f020002;
            public const int ic_fav = 0x7f020003;
            public const int ic_ic_menu = 0x7f020004;
            public const int ic_record = 0x7f020005;
            public const int ic_record_red = 0x7f020006;
            public const int ic_saved = 0x7f020007;
            public const int like_icon = 0x7f020008;
            public const int liked_icon = 0x7f020009;
            public const int mute_no_audio = 0x7f02000a;
            public const int mute_with_audio = 0x7f02000b;
            public const int notification_icon = 0x7f02000c;
            public const int profile_tab_icon = 0x7f02000d;
            public const int rounded_answer_btn = 0x7f02000e;
            public const int rounded_status_disabled = 0x7f02000f;
            public const int rounded_status_enabled = 0x7f020010;
            public const int tab_bar_settings_button_icon = 0x7f020011;
        }

        public partial class Id
        {
            public const int action_mute = 0x7f080035;
            public const int action_refresh = 0x7f080034;
            public const int alertMessage = 0x7f080001;
            public const int alertTitle = 0x7f080000;
            public const int bottomtablayout = 0x7f080030;
            public const int btn_correct = 0x7f08000b;
            public const int btn_incorrect = 0x7f08000c;
            public const int closeButton = 0x7f080019;
            public const int customBottomTabItem_icon = 0x7f080004;
            public const int customBottomTabItem_title = 0x7f080005;
            public const int feedRecyclerView = 0x7f080006;
            public const int forgotPassword_email = 0x7f080009;
            public const int forgotPassword_instructions = 0x7f080008;
            public const int forgotPassword_reset = 0x7f08000a;
            public const int forgotPassword_title = 0x7f080007;
            public const int indeterminateProgressBar = 0x7f08002e;
            public const int login_email = 0x7f080012;
            public const int login_forgotPassword = 0x7f080015;
            public const int login_password = 0x7f080013;
            public const int login_register = 0x7f080016;
            public const int login_signIn = 0x7f080014;
            public const int noButton = 0x7f080003;
            public const int notificationsRecyclerView = 0x7f080017;
            public const int playerProgressBar = 0x7f080010;
            public const int playerView = 0x7f08000f;
            public const int postInfoContainerLay = 0x7f08000d;
            public const int postThumnail = 0x7f08000e;
            public const int recordButton = 0x7f08001b;
            public const int recordDuration = 0x7f08001a;
            public const int registration_alternative = 0x7f080025;
            public const int registration_changePicture = 0x7f08001e;
            public const int registration_consent = 0x7f080023;
            public const int registration_email = 0x7f080021;
            public const int registration_firstName = 0x7f08001f;
            public const int registration_lastName = 0x7f080020;
            public const int registration_password = 0x7f080022;
            public const int registration_picture = 0x7f08001d;
            public const int registration_register = 0x7f080024;
            public const int rkCamera = 0x7f080018;
            public const int settings_appVersion = 0x7f08002d;
            public const int settings_contact = 0x7f080028;
            public const int settings_facebook = 0x7f080029;
            public const int settings_instagram = 0x7f08002a;
            public const int settings_logout = 0x7f08002c;
            public const int settings_privacyPolicy = 0x7f080026;
            public const int settings_termsAndConditions = 0x7f080027;
            public const int settings_website = 0x7f08002b;
            public const int tabviewpager = 0x7f08002f;
            public const int txtPlayTime = 0x7f080011;
            public const int uploadFromGalleryButton = 0x7f08001c;
            public const int welcome_login = 0x7f080033;
            public const int welcome_register = 0x7f080032;
            public const int welcome_text = 0x7f080031;
            public const int yesButton = 0x7f080002;
        }

        public partial class Layout
        {
            public const int Alert = 0x7f030000;
            public const int Confirm = 0x7f030001;
            public const int CustomBottomTabItem = 0x7f030002;
            public const int feedview = 0x7f030003;
            public const int ForgotPasswordView = 0x7f030004;
            public const int item_feed_answer_empty = 0x7f030005;
            public const int item_feed_answer_text = 0x7f030006;
            public const int item_feed_answer_video = 0x7f030007;
            public const int item_feed_list_result = 0x7f030008;
            public const int item_feed_list_waiting = 0x7f030009;
            public const int item_feed_video_post = 0x7f03000a;
            public const int item_hack_the_track_header = 0x7f03000b;
            public const int item_hack_the_track_yt_reference = 0x7f03000c;
            public const int item_profile_detail_text = 0x7f03000d;
            public const int item_profile_detail_video = 0x7f03000e;
            public const int item_profile_detail_youtube = 0x7f03000f;
            public const int LoginView = 0x7f030010;
            public const int notificationsview = 0x7f030011;
            public const int recordview = 0x7f030012;
            public const int RegistrationView = 0x7f030013;
            public const int settingsview = 0x7f030014;
            public const int StartView = 0x7f030015;
            public const int TabView = 0x7f030016;
            public const int video_post_more_action_sheet = 0x7f030017;
            public const int WelcomeView = 0x7f030018;
        }

        public partial class Menu
        {
            public const int tab_menu = 0x7f070000;
        }

        public partial class String
        {
            public const int app_name_production = 0x7f050000;
        }

        public partial class Style
        {
            public const int AppTheme = 0x7f060001;
            public const int Splash = 0x7f060000;
        }
    }
}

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
            public const int color_red = 0x7f050001;
            public const int color_royal_blue = 0x7f050000;
            public const int htt_light_blue = 0x7f050002;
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
            public const int action_mute = 0x7f040089;
            public const int action_refresh = 0x7f040088;
            public const int alertMessage = 0x7f040004;
            public const int alertTitle = 0x7f040003;
            public const int answers_header = 0x7f04001b;
            public const int answers_more = 0x7f040020;
            public const int answers_text = 0x7f04001f;
            public const int answers_timeAgo = 0x7f04001c;
            public const int answers_video = 0x7f040021;
            public const int answers_videoChannel = 0x7f040023;
            public const int answers_videoTitle = 0x7f040022;
            public const int bottomtablayout = 0x7f04007c;
            public const int btn_correct = 0x7f04001d;
            public const int btn_incorrect = 0x7f04001e;
            public const int closeButton = 0x7f040065;
            public const int customBottomTabItem_icon = 0x7f040007;
            public const int customBottomTabItem_title = 0x7f040008;
            public const int cyteRel_close = 0x7f04000a;
            public const int cyteRel_header = 0x7f040037;
            public const int cyteRel_list = 0x7f04000e;
            public const int cyteRel_progress = 0x7f04000d;
            public const int cyteRel_search = 0x7f04000b;
            public const int cyteRel_title = 0x7f040009;
            public const int cyteRel_useText = 0x7f04000c;
            public const int cyteRel_videoChannel = 0x7f04003a;
            public const int cyteRel_videoDate = 0x7f04003b;
            public const int cyteRel_videoThumbnail = 0x7f040038;
            public const int cyteRel_videoTitle = 0x7f040039;
            public const int datePrompt_cancel = 0x7f040002;
            public const int datePrompt_date = 0x7f040000;
            public const int datePrompt_ok = 0x7f040001;
            public const int defaultSearch_add = 0x7f040011;
            public const int defaultSearch_filter = 0x7f040010;
            public const int defaultSearch_item = 0x7f04001a;
            public const int defaultSearch_list = 0x7f040012;
            public const int defaultSearch_title = 0x7f04000f;
            public const int defaultVideo_video = 0x7f040013;
            public const int feed_answers = 0x7f040033;
            public const int feed_artist = 0x7f04002e;
            public const int feed_cyteRel = 0x7f040024;
            public const int feed_cyteRelPrimary = 0x7f040025;
            public const int feed_cyteRelSecondary = 0x7f040026;
            public const int feed_duration = 0x7f040030;
            public const int feed_favorite = 0x7f040032;
            public const int feed_like = 0x7f040031;
            public const int feed_list = 0x7f040014;
            public const int feed_location = 0x7f04002f;
            public const int feed_more = 0x7f04002a;
            public const int feed_poster = 0x7f040028;
            public const int feed_posterPicture = 0x7f040027;
            public const int feed_timeAgo = 0x7f040029;
            public const int feed_video = 0x7f04002b;
            public const int forgotPassword_email = 0x7f040017;
            public const int forgotPassword_instructions = 0x7f040016;
            public const int forgotPassword_reset = 0x7f040018;
            public const int forgotPassword_title = 0x7f040015;
            public const int indeterminateProgressBar = 0x7f04007a;
            public const int login_email = 0x7f04004d;
            public const int login_forgotPassword = 0x7f040050;
            public const int login_password = 0x7f04004e;
            public const int login_register = 0x7f040051;
            public const int login_signIn = 0x7f04004f;
            public const int moreSheet_description = 0x7f04007e;
            public const int moreSheet_item = 0x7f040019;
            public const int moreSheet_list = 0x7f04007f;
            public const int moreSheet_title = 0x7f04007d;
            public const int noButton = 0x7f040006;
            public const int notification_activity = 0x7f04003d;
            public const int notification_answer = 0x7f04003e;
            public const int notification_date = 0x7f04003f;
            public const int notification_pending = 0x7f040041;
            public const int notification_picture = 0x7f04003c;
            public const int notification_status = 0x7f040042;
            public const int notification_thumbnail = 0x7f040040;
            public const int notifications_empty = 0x7f040052;
            public const int notifications_list = 0x7f040053;
            public const int playerProgressBar = 0x7f040035;
            public const int playerView = 0x7f040034;
            public const int postAnswers_list = 0x7f040054;
            public const int postInfoContainerLay = 0x7f04002d;
            public const int postInfo_artist = 0x7f040056;
            public const int postInfo_clearArtist = 0x7f040057;
            public const int postInfo_clearDate = 0x7f04005b;
            public const int postInfo_clearLocation = 0x7f040059;
            public const int postInfo_date = 0x7f04005a;
            public const int postInfo_delete = 0x7f04005c;
            public const int postInfo_location = 0x7f040058;
            public const int postInfo_post = 0x7f04005d;
            public const int postInfo_thumbnail = 0x7f040055;
            public const int postThumnail = 0x7f04002c;
            public const int profileCell_count = 0x7f040047;
            public const int profileCell_title = 0x7f040046;
            public const int profileDetailList_empty = 0x7f04005f;
            public const int profileDetailList_list = 0x7f040060;
            public const int profileDetailList_title = 0x7f04005e;
            public const int profileDetail_answer = 0x7f04004b;
            public const int profileDetail_artist = 0x7f040049;
            public const int profileDetail_more = 0x7f04004c;
            public const int profileDetail_status = 0x7f040045;
            public const int profileDetail_thumbnail = 0x7f040048;
            public const int profileDetail_timeAgo = 0x7f04004a;
            public const int profileDetail_userAnswerText = 0x7f040043;
            public const int profileDetail_userAnswerVideo = 0x7f040044;
            public const int profile_list = 0x7f040063;
            public const int profile_name = 0x7f040062;
            public const int profile_picture = 0x7f040061;
            public const int recordButton = 0x7f040067;
            public const int recordDuration = 0x7f040066;
            public const int registration_alternative = 0x7f040071;
            public const int registration_changePicture = 0x7f04006a;
            public const int registration_consent = 0x7f04006f;
            public const int registration_email = 0x7f04006d;
            public const int registration_firstName = 0x7f04006b;
            public const int registration_lastName = 0x7f04006c;
            public const int registration_password = 0x7f04006e;
            public const int registration_picture = 0x7f040069;
            public const int registration_register = 0x7f040070;
            public const int rkCamera = 0x7f040064;
            public const int settings_appVersion = 0x7f040079;
            public const int settings_contact = 0x7f040074;
            public const int settings_facebook = 0x7f040075;
            public const int settings_instagram = 0x7f040076;
            public const int settings_logout = 0x7f040078;
            public const int settings_privacyPolicy = 0x7f040072;
            public const int settings_termsAndConditions = 0x7f040073;
            public const int settings_website = 0x7f040077;
            public const int tabviewpager = 0x7f04007b;
            public const int txtPlayTime = 0x7f040036;
            public const int uploadFromGalleryButton = 0x7f040068;
            public const int videoPreview_cancel = 0x7f040082;
            public const int videoPreview_duration = 0x7f040081;
            public const int videoPreview_post = 0x7f040084;
            public const int videoPreview_save = 0x7f040083;
            public const int videoPreview_video = 0x7f040080;
            public const int welcome_login = 0x7f040087;
            public const int welcome_register = 0x7f040086;
            public const int welcome_text = 0x7f040085;
            public const int yesButton = 0x7f040005;
        }

        public partial class Layout
        {
            public const int Alert = 0x7f030000;
            public const int Confirm = 0x7f030001;
            public const int CustomBottomTabItem = 0x7f030002;
            public const int CyteRelView = 0x7f030003;
            public const int DefaultSearchListView = 0x7f030004;
            public const int DefaultVideoView = 0x7f030005;
            public const int feedview = 0x7f030006;
            public const int ForgotPasswordView = 0x7f030007;
            public const int item_action_sheet = 0x7f030008;
            public const int item_default_search = 0x7f030009;
            public const int item_feed_answer_empty = 0x7f03000a;
            public const int item_feed_answer_status = 0x7f03000b;
            public const int item_feed_answer_text = 0x7f03000c;
            public const int item_feed_answer_video = 0x7f03000d;
            public const int item_feed_list_result = 0x7f03000e;
            public const int item_feed_list_waiting = 0x7f03000f;
            public const int item_feed_post = 0x7f030010;
            public const int item_feed_video_post = 0x7f030011;
            public const int item_hack_the_track_header = 0x7f030012;
            public const int item_hack_the_track_yt_reference = 0x7f030013;
            public const int item_notification_new_answer = 0x7f030014;
            public const int item_profile_detail_answer = 0x7f030015;
            public const int item_profile_detail_cell = 0x7f030016;
            public const int item_profile_detail_post = 0x7f030017;
            public const int item_profile_detail_text = 0x7f030018;
            public const int item_profile_detail_video = 0x7f030019;
            public const int item_profile_detail_youtube = 0x7f03001a;
            public const int LoginView = 0x7f03001b;
            public const int notificationsview = 0x7f03001c;
            public const int PostAnswersListView = 0x7f03001d;
            public const int PostInfoView = 0x7f03001e;
            public const int ProfileDetailListView = 0x7f03001f;
            public const int profileview = 0x7f030020;
            public const int recordview = 0x7f030021;
            public const int RegistrationView = 0x7f030022;
            public const int settingsview = 0x7f030023;
            public const int StartView = 0x7f030024;
            public const int TabView = 0x7f030025;
            public const int video_post_more_action_sheet = 0x7f030026;
            public const int VideoPreviewView = 0x7f030027;
            public const int WelcomeView = 0x7f030028;
        }

        public partial class Menu
        {
            public const int tab_menu = 0x7f080000;
        }

        public partial class String
        {
            public const int app_name_production = 0x7f060000;
        }

        public partial class Style
        {
            public const int AppTheme = 0x7f070001;
            public const int Splash = 0x7f070000;
        }
    }
}

/*
 * Enumerates the screens analytics can report. Members with a Description get a spaced, readable
 * label; the others carry only their member name. DO_NOT_TRACK_AUTOMATICALLY is zero, so an unset
 * field of this type holds it.
 */
using CyteRel.Core.ViewModels.Tabs.Profile.ViewModels;
using System.ComponentModel;

namespace CyteRel.Core
{
    public enum EAnalyticsScreen
    {
        DO_NOT_TRACK_AUTOMATICALLY,
        Start,
        [Description("Forgot Password")] Forgot_Password,
        Login,
        Registration,
        [Description("Complete Registration")] Complete_Registration,
        Welcome,
        Feed,
        Notifications,
        Profile,
        Record,
        Settings,
        /// <summary>
        /// The four Profile_My_ members line up with the four values of ProfileDetailChild.
        /// </summary>
        [Description("Hack the Track")] Hack_The_Track,
        [Description("Post Answers List")] Post_Answers_List,
        [Description("Profile My Posts")] Profile_My_Posts,
        [Description("Profile My Favorites")] Profile_My_Favorites,
        [Description("Profile My Answers")] Profile_My_Answers,
        [Description("Profile My Likes")] Profile_My_Likes,
        [Description("Post Information")] Post_Info,
        [Description("Post Information Search Artists")] Post_Info_Search_Artists,
        [Description("Post Information Search Locations")] Post_Info_Search_Locations,
        [Description("Video Preview")] Video_Preview
    }
}

/*
 * Enumerates the analytics events the app can name, each paired with a Description string from
 * System.ComponentModel that gives a readable label. Members are grouped by feature:
 * authentication, app lifecycle, camera and recording, post upload and update, post info search,
 * answering, post actions, external links, sign-in providers, registration field editing, forced
 * update and post viewing. Numbering is implicit, starting from zero in declaration order.
 */
using System.ComponentModel;

namespace CyteRel.Core
{
    /// <summary>
    /// Values start at zero with Sign_Up and rise by one per member, so inserting or reordering
    /// members changes the number of every later one. Any stored or compared numbers would shift
    /// with it.
    /// </summary>
    public enum EAnalyticsEvent
    {
        [Description("Sign Up")] Sign_Up,
        [Description("Sign In")] Sign_In,
        [Description("Sign Out")] Sign_Out,

        /// <summary>
        /// The attribute sits on its own line here, but it binds to the member below just as the
        /// inline ones do.
        /// </summary>
        [Description("Cancel Completing Registration")]
        Cancel_Completing_Registration,

        /// <summary>
        /// Toggle_Sound and Feed_Reload come before the app lifecycle events, which cover launch,
        /// foreground, background and kill.
        /// </summary>
        [Description("Toggle Sound")] Toggle_Sound,
        [Description("Feed Reload")] Feed_Reload,
        [Description("App Foregrounded")] App_Foregrounded,
        [Description("App Backgrounded")] App_Backgrounded,
        [Description("App Launched")] App_Launched,
        [Description("App Killed")] App_Killed,
        /// <summary>
        /// Camera, recording and gallery events come in open and close or start and stop pairs,
        /// followed by the video preview and saving the video.
        /// </summary>
        [Description("Camera Opened ")] Camera_Opened,
        [Description("Start Recording")] Start_Recording,
        [Description("Stop Recording")] Stop_Recording,
        [Description("Gallery Opened")] Gallery_Opened,
        [Description("Camera Closed")] Camera_Closed,
        [Description("Gallery Closed")] Gallery_Closed,
        [Description("Video Preview Shown")] Video_Preview_Shown,
        [Description("Video Preview Closed")] Video_Preview_Closed,
        [Description("Save Video")] Save_Video,
        /// <summary>
        /// Upload members are for new posts and Update members for edited ones. Each side has
        /// parallel Cancelled, Clicked, success and Failed members.
        /// </summary>
        [Description("Go To Add Post Info")] Go_To_Add_Post_Info,
        [Description("Post Upload Cancelled")] Post_Upload_Cancelled,
        [Description("Post Update Cancelled")] Post_Update_Cancelled,
        [Description("Post Upload Clicked")] Post_Upload_Clicked,
        [Description("Post Update Clicked")] Post_Update_Clicked,
        [Description("Post Uploaded")] Post_Uploaded,
        [Description("Post Updated")] Post_Updated,
        [Description("Post Uploading Failed")] Post_Uploading_Failed,
        [Description("Post Updating Failed")] Post_Updating_Failed,
        /// <summary>
        /// The artist and location searches mirror each other, each with go-to, add-new,
        /// choose-existing and exit-without events.
        /// </summary>
        [Description("Go To Artist Search List")] Go_To_Artist_Search_List,
        [Description("Go To Location Search List")] Go_To_Location_Search_List,
        [Description("Add New Artist")] Add_New_Artist,
        [Description("Add New Location")] Add_New_Location,
        [Description("Choose Existing Artist")] Choose_Existing_Artist,
        [Description("Choose Existing Location")] Choose_Existing_Location,
        [Description("Exit without Artist")] Exit_Without_Artist,
        [Description("Exit Without Location")] Exit_Without_Location,
        /// <summary>
        /// Hack_the_Track has the same Description text as the Hack_The_Track screen in
        /// EAnalyticsScreen, though the two member names differ in case.
        /// </summary>
        [Description("Hack the Track")] Hack_the_Track,
        [Description("Search YouTube")] Search_YouTube,
        [Description("Choose Answer")] Choose_Answer,
        [Description("Confirm Answer")] Confirm_Answer,
        [Description("Cancel Answer")] Cancel_Answer,
        [Description("Hack the Track Closed")] Hack_the_Track_Closed,
        [Description("Show Post Answers")] Show_Post_Answers,
        [Description("Open YouTube")] Open_YouTube,
        /// <summary>
        /// Like and favorite each have an added and a removed event. The options menu events that
        /// follow cover edit, report, hide, block and delete.
        /// </summary>
        [Description("Post Like Added")] Post_Like_Added,
        [Description("Post Like Removed")] Post_Like_Removed,
        [Description("Post Favorite Added")] Post_Favorite_Added,
        [Description("Post Favorite Removed")] Post_Favorite_Removed,
        [Description("Open Video Full Screen")] Open_Video_Full_Screen,
        [Description("Show More Options")] Show_More_Options,
        [Description("Edit Post")] Edit_Post,
        [Description("Report Post")] Report_Post,
        [Description("Hide Post")] Hide_Post,
        [Description("Block User")] Block_User,
        [Description("Delete Post")] Delete_Post,
        /// <summary>
        /// These two events line up with the CORRECT and INCORRECT members of EAnswerStatus.
        /// </summary>
        [Description("Mark Answer Correct")] Mark_Answer_Correct,
        [Description("Mark Answer Incorrect")] Mark_Answer_Incorrect,
        /// <summary>
        /// A Description can differ from its member name, as Open_Terms_And_Conditions shows, so
        /// code should match on the enum value rather than the label.
        /// </summary>
        [Description("Open Privacy Policy")] Open_Privacy_Policy,
        [Description("Open T&C")] Open_Terms_And_Conditions,
        [Description("Open Email")] Open_Email,
        [Description("Open Facebook")] Open_Facebook,
        [Description("Open Instagram")] Open_Instagram,
        [Description("Open Website")] Open_Website,
        /// <summary>
        /// Facebook login has start, cancel, fail and complete events. Apple sign in has start,
        /// fail and complete, with no cancel member.
        /// </summary>
        [Description("Start Facebook login")] Start_Facebook_Login,
        [Description("Cancel Facebook Login")] Cancel_Facebook_Login,
        [Description("Fail Facebook Login")] Fail_Facebook_Login,
        [Description("Complete Facebook Login")] Complete_Facebook_Login,
        [Description("Start Apple Sign In")] Start_Apple_Sign_In,
        [Description("Fail Apple Sign In")] Fail_Apple_Sign_In,
        [Description("Complete Apple Sign In")] Complete_Apple_Sign_In,
        /// <summary>
        /// Each registration field has one start and one stop editing event.
        /// </summary>
        [Description("Start Editing First Name")] Start_Editing_First_Name,
        [Description("Stop Editing First Name")] Stop_Editing_First_Name,
        [Description("Start Editing Last Name")] Start_Editing_Last_Name,
        [Description("Stop Editing Last Name")] Stop_Editing_Last_Name,
        [Description("Start Editing Email")] Start_Editing_Email,
        [Description("Stop Editing Email")] Stop_Editing_Email,
        [Description("Start Editing Password")] Start_Editing_Password,
        [Description("Stop Editing Password")] Stop_Editing_Password,
        [Description("Show Force Update")] Show_Force_Update,
        [Description("Go To Store")] Go_To_Store,
        /// <summary>
        /// Start and Stop bracket a single viewing of a post. Count_Post_View is a separate event,
        /// named like INetworkService.CountPostView.
        /// </summary>
        [Description("Start Viewing Post")] Start_Viewing_Post,
        [Description("Stop Viewing Post")] Stop_Viewing_Post,
        [Description("Count Post View")] Count_Post_View,
        [Description("Reset Password Requested")] Reset_Password_Requested
    }
}

/*
 * Names the app areas an action can start from, each with a Description label. The comma after
 * SETTINGS is allowed by the language and adds no member.
 */
using System.ComponentModel;

namespace CyteRel.Core
{
    public enum EAppLocation
    {
        [Description("Feed")] FEED,
        [Description("Profile Detail List")] PROFILE_DETAIL_LIST,
        [Description("Notification")] NOTIFICATION,
        [Description("Post Answers List")] POST_ANSWERS_LIST,
        [Description("Welcome")] WELCOME,
        [Description("Login")] LOGIN,
        [Description("Registration")] REGISTRATION,
        [Description("Settings")] SETTINGS,
    }
}

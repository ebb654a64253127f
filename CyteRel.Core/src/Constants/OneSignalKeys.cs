namespace CyteRel.Core.Constants
{
    /// <summary>
    /// Tag names sent to OneSignal for the signed-in user.
    /// </summary>
    public static class OneSignalKeys
    {
        public static string UserId = "user_id";
        public static string FirstName = "first_name";
        public static string LastName = "last_name";
        public static string FullName = "full_name";
        public static string Email = "email";
        public static string HasProfilePicture = "has_profile_picture";
    }
}

namespace CyteRel.Core.Constants
{
    /// <summary>
    /// Service ids; placeholders, as the YouTube key is.
    /// </summary>
    public static class Keys
    {
        public static string AppCenterId_Android = "YOUR_APP_CENTER_ID";
        public static string OneSignalAppId = "YOUR_ONESIGNAL_APP_ID";
        public static string SegmentWriteKey = "YOUR_SEGMENT_WRITE_KEY";
    }
}

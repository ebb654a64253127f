using Android.App;
using Android.Content;

namespace CyteRel.Droid.MediaFilesManager
{
    /// <summary>
    /// Holds the application context for media file work done outside an activity.
    /// </summary>
    public static class MediaFileManager
    {
        public static Context Context { get; private set; }

        public static void Initialize(Application application)
        {
            Context = application.ApplicationContext;
        }
    }
}

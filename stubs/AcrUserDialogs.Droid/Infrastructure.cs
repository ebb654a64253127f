// Stand-in for Acr.UserDialogs' Android part (Acr.UserDialogs.Infrastructure, the ToNative colour extension): the
// top activity, followed through the application's activity lifecycle callbacks.
using Android.App;
using Android.OS;

namespace Acr.UserDialogs.Infrastructure
{
    public class ActivityLifecycleCallbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// The activity created or resumed last and not destroyed since; null before Register or with none.
        /// </summary>
        public static Activity CurrentTopActivity { get; private set; }

        /// <summary>
        /// Called by UserDialogs.Init.
        /// </summary>
        public static void Register(Application application)
        {
            application.RegisterActivityLifecycleCallbacks(new ActivityLifecycleCallbacks());
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            CurrentTopActivity = activity;
        }

        public void OnActivityResumed(Activity activity)
        {
            CurrentTopActivity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (CurrentTopActivity == activity)
            {
                CurrentTopActivity = null;
            }
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }
    }
}

namespace Acr.UserDialogs
{
    public static class ColorExtensions
    {
        public static Android.Graphics.Color ToNative(this System.Drawing.Color color)
        {
            return new Android.Graphics.Color(color.R, color.G, color.B, color.A);
        }
    }
}

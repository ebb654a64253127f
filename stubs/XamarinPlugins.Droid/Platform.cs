// Stand-in for the Android parts of Xamarin.Essentials (Platform.Init) and Plugin.CurrentActivity
// (CrossCurrentActivity): the application is kept and its activities followed, so the current one is known.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Application AppContext { get; private set; }

        public static void Init(Application application)
        {
            AppContext = application;
        }
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }

        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
    }

    public class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
    {
        private Application _application;

        /// <summary>
        /// The activity created or resumed last and not destroyed since.
        /// </summary>
        public Activity Activity { get; private set; }

        public void Init(Application application)
        {
            if (_application == application)
            {
                return;
            }
            _application?.UnregisterActivityLifecycleCallbacks(this);
            _application = application;
            application.RegisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            Activity = activity;
        }

        public void OnActivityResumed(Activity activity)
        {
            Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (Activity == activity)
            {
                Activity = null;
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

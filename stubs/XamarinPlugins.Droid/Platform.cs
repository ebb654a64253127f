// Stand-in for the Android parts of Xamarin.Essentials (Platform.Init) and Plugin.CurrentActivity
// (CrossCurrentActivity): the app initialises both with its application; nothing here reads the current activity
// back (the app's dialogs follow it through Acr.UserDialogs, the presenter through MvvmCross).
using Android.App;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Application application)
        {
        }
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
    }

    public class CurrentActivityImplementation : ICurrentActivity
    {
        public void Init(Application application)
        {
        }
    }
}

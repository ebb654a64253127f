/*
 * Launcher activity that opens in portrait with the splash theme while MvvmCross starts. NoHistory
 * keeps it off the back stack.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Views;

namespace CyteRel.Droid
{
    [Activity(
        MainLauncher = true,
        ScreenOrientation = ScreenOrientation.Portrait,
        NoHistory = true,
        Theme = "@style/Splash")]
    public class SplashActivity : MvxSplashScreenActivity
    {
        public SplashActivity() : base(0)
        {
        }
    }
}

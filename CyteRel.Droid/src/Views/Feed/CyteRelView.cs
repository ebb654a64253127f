using Android.App;
using Android.Content.PM;
using CyteRel.Core.ViewModels.Tabs.Feed.ViewModels;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Feed
{
    /// <summary>
    /// Hack the track: answer a post with the typed text or a YouTube video found by it.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CyteRelView : BaseView<CyteRelViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.CyteRelView;
    }
}

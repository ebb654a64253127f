using Android.App;
using Android.Content.PM;
using CyteRel.Core.ViewModels.Tabs.Record.ViewModels;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Record
{
    /// <summary>
    /// Plays the recorded video; it can be posted, saved or thrown away.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VideoPreviewView : BaseView<VideoPreviewViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.VideoPreviewView;
    }
}

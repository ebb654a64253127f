using Android.App;
using Android.Content.PM;
using CyteRel.Core.ViewModels.Default;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Default
{
    /// <summary>
    /// Picks an artist or a location from a filtered list, or adds the typed one as new.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DefaultSearchListView : BaseView<DefaultSearchListViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.DefaultSearchListView;
    }
}

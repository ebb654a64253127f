using Android.App;
using Android.Content.PM;
using CyteRel.Core.ViewModels.Tabs.Feed.ViewModels;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Feed
{
    /// <summary>
    /// A post's answers by status; the poster marks pending ones correct or incorrect.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PostAnswersListView : BaseView<PostAnswersListViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.PostAnswersListView;
    }
}

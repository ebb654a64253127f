/*
 * Binds the profile-list view model to its layout and attaches paging to the list once, in
 * OnCreate.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using CyteRel.Core.ViewModels.Tabs.Profile.ViewModels;
using CyteRel.Droid.Custom.ScrollListeners;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Profile
{
    /// <summary>
    /// One of the user's lists (posts, favourites, answers or likes); scrolling to the end loads the next page.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProfileDetailListView : BaseView<ProfileDetailListViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.ProfileDetailListView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Sets the layout, which the list lookup below needs.
            base.OnCreate(savedInstanceState);

            // Whenever the listener raises LoadMoreEvent, the view model's LoadMore runs. The
            // listener decides when the end is reached.
            var loadMoreScrollListener = new LoadMoreScrollListener();
            loadMoreScrollListener.LoadMoreEvent += (s, e) => ViewModel.LoadMore();
            FindViewById<RecyclerView>(Resource.Id.profileDetailList_list).AddOnScrollListener(loadMoreScrollListener);
        }
    }
}

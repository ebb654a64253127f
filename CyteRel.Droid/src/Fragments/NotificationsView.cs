/*
 * Binding-inflates the notifications layout through BaseFragment and attaches paging to its list
 * when the view is created. Refresh reloads through a view-model command.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Custom.ScrollListeners;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Fragments
{
    /// <summary>
    /// Notifications tab: the user's notifications in a list; scrolling to the end loads the next page.
    /// </summary>
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.bottomtablayout, ViewPagerResourceId = Resource.Id.tabviewpager, Title = "Notifications", ActivityHostViewModelType = typeof(TabViewModel), AddToBackStack = true)]
    [Register(nameof(NotificationsView))]
    public class NotificationsView : BaseFragment<NotificationsViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.notificationsview;

        /// <summary>
        /// Runs each time the fragment's view is recreated, and each run adds a new listener to the
        /// new list.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The listener raises LoadMoreEvent, and each raise calls ViewModel.LoadMore.
            var loadMoreScrollListener = new LoadMoreScrollListener();
            loadMoreScrollListener.LoadMoreEvent += (s, e) => ViewModel.LoadMore();
            // FindViewById returns null if the layout has no notifications_list, and
            // AddOnScrollListener would then throw.
            view.FindViewById<RecyclerView>(Resource.Id.notifications_list).AddOnScrollListener(loadMoreScrollListener);
        }

        /// <summary>
        /// Loads the notifications again.
        /// </summary>
        public void Refresh()
        {
            // Runs the full load command rather than LoadMore, which the scroll listener uses for
            // the next page.
            ViewModel.CommandLoadNotifications.Execute();
        }
    }
}

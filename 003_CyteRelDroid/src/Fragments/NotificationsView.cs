using Android.Runtime;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Fragments
{
    /// <summary>
    /// Notifications tab: the user's notifications in a list.
    /// </summary>
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.bottomtablayout, ViewPagerResourceId = Resource.Id.tabviewpager, Title = "Notifications", ActivityHostViewModelType = typeof(TabViewModel), AddToBackStack = true)]
    [Register(nameof(NotificationsView))]
    public class NotificationsView : BaseFragment<NotificationsViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.notificationsview;

        /// <summary>
        /// Loads the notifications again.
        /// </summary>
        public void Refresh()
        {
            ViewModel.CommandLoadNotifications.Execute();
        }
    }
}

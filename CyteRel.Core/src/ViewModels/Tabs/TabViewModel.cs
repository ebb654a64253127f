/*
 * Sets up the tab container. ShowInitialViewModels rebuilds the Tabs list of five tab identifiers,
 * starts navigation to each tab's view model, and waits until all of them finish.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CyteRel.Core.Constants;
using MvvmCross.Navigation;


namespace CyteRel.Core.ViewModels.Tabs
{
    public class TabViewModel : BaseViewModel
    {
        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        public List<ETabs> Tabs = new List<ETabs>();

        public TabViewModel(
            IMvxNavigationService navigationService,
            INetworkService networkService,
            IAuthenticationService authenticationService)
            : base(navigationService, networkService, authenticationService)
        {
        }

        public async Task ShowInitialViewModels()
        {
            var tasks = new List<Task>();

            // A fresh list on each call stops repeated calls from duplicating entries, and the
            // order of Tabs matches the navigation order.
            Tabs = new List<ETabs>();
            Tabs.Add(ETabs.FEED);
            tasks.Add(_navigation.Navigate<FeedViewModel>());

            Tabs.Add(ETabs.NOTIFICATIONS);
            tasks.Add(_navigation.Navigate<NotificationsViewModel>());

            Tabs.Add(ETabs.RECORD);
            // When PlatformIsDroid is true the record tab uses RecordViewModel; otherwise it uses
            // RecordTabViewModel.
            if (PlatformIsDroid)
                tasks.Add(_navigation.Navigate<RecordViewModel>());
            else
                tasks.Add(_navigation.Navigate<RecordTabViewModel>());

            Tabs.Add(ETabs.PROFILE);
            tasks.Add(_navigation.Navigate<ProfileViewModel>());

            Tabs.Add(ETabs.SETTINGS);
            tasks.Add(_navigation.Navigate<SettingsViewModel>());

            // The navigations all start before any is awaited, and then they are awaited as a
            // group.
            await Task.WhenAll(tasks);
        }
    }
}

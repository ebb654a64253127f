/*
 * Lists new-answer notifications: Load fetches a first page of 10, LoadMore appends pages of 5
 * starting after the last cached notification, and each notification becomes a
 * NotificationsNewAnswerCell in Items. The raw notifications are kept in _notifs. That cache
 * supplies the paging cursor, drives the empty-state label and is the source whenever cells are
 * rebuilt. An UpdateAnswerMessage subscription changes an answer's status in the cache and
 * rebuilds the cells, and ViewDestroy disposes that subscription.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Tabs.Notifications.Cells;
using CyteRel.Core.Services.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace CyteRel.Core.ViewModels.Tabs
{
    public class NotificationsViewModel : BaseViewModel
    {
        // PRIVATE
        private readonly IMvxMessenger _messenger;

        private const int FetchInitialAmount = 10;
        private const int FetchMoreAmount = 5;

        /// <summary>
        /// Holds the UpdateAnswerMessage subscription until ViewDestroy disposes it.
        /// </summary>
        private MvxSubscriptionToken _token;

        /// <summary>
        /// Starts as an empty collection, so Clear and AddRange can run before the first load.
        /// </summary>
        private MvxObservableCollection<INotification> _items = new MvxObservableCollection<INotification>();

        // I had to cache it because GetNotifications() method uses query.LimitTo, so to 
        // know which is the last post to start the next query at you have to do another time the same
        // request, which is too taxing on the database. Hence the field.
        private List<HTTNotificationNewAnswer> _notifs;

        private MvxAsyncCommand _commandLoadNotifications;
        //

        // PUBLIC
        protected override EAnalyticsScreen AnalyticsScreen => PlatformIsTouch ?
                                                                   EAnalyticsScreen.Notifications :
                                                                   EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;

        public override string Title => "Notifications";

        public string LblNoNotifications => "You don't have any notifications yet. " +
                                            "Try to be active in the community and they'll start popping up!";

        public MvxObservableCollection<INotification> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                    return;

                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        /// <summary>
        /// True only when the cache is null or empty and no load is running. It is computed on
        /// read, so LoadNotifications raises it explicitly.
        /// </summary>
        public bool IsNoNotificationsLabelVisible =>
            _notifs.IsNullOrEmpty() && !IsLoading;

        /// <summary>
        /// Runs a non-pull load directly, without the InvokeTaskIfNotLoading wrapper that Load
        /// uses.
        /// </summary>
        public MvxAsyncCommand CommandLoadNotifications => _commandLoadNotifications ?? (_commandLoadNotifications =
                                                               new MvxAsyncCommand(
                                                                   () => LoadNotifications(pullToRefresh: false)));
        //

        public NotificationsViewModel(IMvxNavigationService navigationService,
                                      INetworkService networkService,
                                      IAuthenticationService authenticationService,
                                      IMvxMessenger messenger)
            : base(navigationService, networkService, authenticationService)
        {
            _messenger = messenger;
            _token = messenger.Subscribe<UpdateAnswerMessage>(OnUpdateAnswerMessage);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            await Load();
        }

        public async Task Load(bool pullToRefresh = false)
        {
            await InvokeTaskIfNotLoading(() => LoadNotifications(pullToRefresh));
        }

        public async void LoadMore()
        {
            await InvokeTaskIfNotLoading(FetchMoreNotifications);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _token?.Dispose();
            _token = null;
        }

        // METHODS 
        private async Task LoadNotifications(bool pullToRefresh = false)
        {
            // Only a normal load shows the loading state and empties the list first. A
            // pull-to-refresh keeps the old cells in place until ReplaceWith swaps them.
            if (!pullToRefresh)
            {
                IsLoading = true;
                Items.Clear();
            }

            // Raised before the request so the label hides while IsLoading is true.
            await RaisePropertyChanged(nameof(IsNoNotificationsLabelVisible));

            // A null start position asks for the first page, and the result replaces the whole
            // cache.
            _notifs = await _network.GetNotifications(FetchInitialAmount, startAfterAnswer: null);

            if (pullToRefresh)
            {
                Items.ReplaceWith(CreateItemCellsFor(_notifs));
            }
            else
            {
                Items.AddRange(CreateItemCellsFor(_notifs));
            }

            if (!pullToRefresh)
                IsLoading = false;

            // Raised again so the label appears if the first page came back empty.
            await RaisePropertyChanged(nameof(IsNoNotificationsLabelVisible));
        }

        private async Task FetchMoreNotifications()
        {
            // No cursor exists until a first load has returned notifications.
            if (_notifs.IsNullOrEmpty())
                return;

            var lastNotification = _notifs.Last();

            if (lastNotification == null)
                return;

            // For example, with 10 cached this asks for 5 after the tenth. The cache then holds
            // 15, and the next call starts after the fifteenth.
            var newNotifs = await _network.GetNotifications(FetchMoreAmount, lastNotification);

            if (newNotifs.IsNullOrEmpty())
                return;

            // The new page joins the cache, so the next page starts after its last notification.
            _notifs.AddRange(newNotifs);
            // Cells are built here instead of through CreateItemCellsFor, because that method
            // clears Items first and would drop the earlier pages.
            var items = newNotifs.Select(n => new NotificationsNewAnswerCell(n, _navigation, _messenger, _network));
            Items.AddRange(items);
        }

        private MvxObservableCollection<NotificationsNewAnswerCell> CreateItemCellsFor(List<HTTNotificationNewAnswer>
                                                                                       items)
        {
            // Because of this clear, a caller that adds the result ends up with exactly one cell
            // per notification given.
            Items.Clear();
            return items.Select(n => new NotificationsNewAnswerCell(n, _navigation, _messenger, _network))
                        .ToObservableCollection();
        }

        private void OnUpdateAnswerMessage(UpdateAnswerMessage message)
        {
            if (_notifs.IsNullOrEmpty())
                return;

            // Finds the notification by AnswerId, sets the new status on its answer, then rebuilds
            // every cell from the cache. An unknown answer changes nothing.
            if (_notifs.Find(x => x.Answer.AnswerId == message.Answer.AnswerId) != null)
            {
                _notifs.Find(x => x.Answer.AnswerId == message.Answer.AnswerId).Answer.EAnswerStatus = message.NewStatus;
                Items.AddRange(CreateItemCellsFor(_notifs));
            }
        }
    }
}

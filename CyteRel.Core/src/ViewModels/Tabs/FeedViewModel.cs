/*
 * Drives a paged video feed: Initialize loads a first page of posts, LoadMore appends later pages
 * from a document snapshot cursor, and each post is wrapped in a FeedVideoPostCell that is shown
 * through Items. Messenger subscriptions made in the constructor let other code update answers,
 * remove a post, refresh video info or force a full reload after a block. ViewDestroy disposes
 * those subscriptions. After each load the view is asked through PlayVideoInteraction to resume
 * playback, and it is asked to pause when it disappears. Sound toggles and reloads go to analytics
 * with the mute state and the post count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Humanizer;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Plugin.CloudFirestore;
using Plugin.Connectivity.Abstractions;
using Segment.Model;

namespace CyteRel.Core.ViewModels.Tabs
{
    public class FeedViewModel : BaseViewModel
    {
        // PRIVATE
        private readonly IMediaService _mediaService;
        /// <summary>
        /// Every cell gets this same messenger instance.
        /// </summary>
        private readonly IMvxMessenger _messenger;

        /// <summary>
        /// Page size for the first request. FetchMoreAmount sizes each later page and each retry
        /// page after an empty first page.
        /// </summary>
        private const long FetchInitialAmount = 5;
        private const long FetchMoreAmount = 3;

        /// <summary>
        /// Holds the posts from the most recent FetchPosts only. FetchMorePosts does not add to it,
        /// so the analytics counts reflect that load.
        /// </summary>
        private List<HTTVideoPost> _posts;
        /// <summary>
        /// Paging cursor returned with each page and passed to GetMorePosts. Null means there are
        /// no more pages, which ends both the retry loop and FetchMorePosts.
        /// </summary>
        private IDocumentSnapshot _lastDocumentSnapshot;
        /// <summary>
        /// Each subscription lasts while its token is held. ViewDestroy disposes all five tokens to
        /// unsubscribe.
        /// </summary>
        private MvxSubscriptionToken _onUpdatePostMessageToken;
        private MvxSubscriptionToken _onUpdatePostIdMessageToken;
        private MvxSubscriptionToken _onRemovePostFromItemsMessageToken;
        private MvxSubscriptionToken _onBlockUserMessageToken;
        private MvxSubscriptionToken _onUpdatePostVideoInfoMessageToken;

        private MvxObservableCollection<FeedVideoPostCell> _items;
        private MvxCommand _commandToggleSound;
        private MvxAsyncCommand _commandReloadItems;

        // PUBLIC

        public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;

        public override string Title => "Feed";

        public MvxObservableCollection<FeedVideoPostCell> Items
        {
            get => _items;
            set
            {
                // Assigning the same reference raises no PropertyChanged.
                if (Equals(_items, value))
                    return;

                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        /// <summary>
        /// Computed on every read from the media service's mute flag, so it has to be raised again
        /// after a toggle.
        /// </summary>
        public bool IsSoundOn => !_mediaService.IsMuted;

        /// <summary>
        /// Only touch platforms report this screen as Feed.
        /// </summary>
        protected override EAnalyticsScreen AnalyticsScreen => PlatformIsTouch ?
                                                                   EAnalyticsScreen.Feed :
                                                                   EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        public MvxCommand CommandToggleSound => _commandToggleSound ?? (_commandToggleSound = new MvxCommand(
                                                                            () =>
                                                                            {
                                                                                // The toggle runs first, so both the IsSoundOn
                                                                                // notification and the analytics event see the new
                                                                                // state. For example, muting an unmuted feed records
                                                                                // IsMuted as true.
                                                                                _mediaService.ToggleIsMuted();
                                                                                RaisePropertyChanged(() => IsSoundOn);
                                                                                TrackToggleSound();
                                                                            }));

        public MvxAsyncCommand CommandReloadItems => _commandReloadItems ?? (_commandReloadItems =
                                                                                 new MvxAsyncCommand(async () =>
                                                                                                     {
                                                                                                         // Tracked before fetching, so the post count is that
                                                                                                         // of the feed about to be replaced.
                                                                                                         TrackFeedReload();
                                                                                                         await FetchPosts();
                                                                                                     }));

        public MvxInteraction<PlayVideoInteraction> PlayVideoInteraction { get; } =
            new MvxInteraction<PlayVideoInteraction>();

        public MvxInteraction<PauseVideoInteraction> PauseVideoInteraction { get; } =
            new MvxInteraction<PauseVideoInteraction>();
        //

        public FeedViewModel(IMvxNavigationService navigationService,
                             INetworkService networkService,
                             IAuthenticationService authenticationService,
                             IMvxMessenger messenger,
                             IMediaService mediaService)
            : base(navigationService, networkService, authenticationService)
        {
            _mediaService = mediaService;
            _messenger = messenger;
            // The subscriptions start at construction, so messages are handled from then until
            // ViewDestroy.
            _onUpdatePostMessageToken = messenger.Subscribe<UpdatePostMessage>(OnUpdatePostMessage);
            _onUpdatePostIdMessageToken = messenger.Subscribe<UpdatePostIdMessage>(OnUpdatePostIdMessage);
            _onRemovePostFromItemsMessageToken = messenger.Subscribe<RemovePostFromItemsMessage>(OnRemovePostFromItems);
            // A block reloads the whole feed instead of removing single cells.
            _onBlockUserMessageToken = messenger.Subscribe<BlockUserMessage>(OnBlockUser);
            _onUpdatePostVideoInfoMessageToken =
                messenger.Subscribe<UpdatePostVideoInfoMessage>(OnUpdatePostVideoInfo);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            await Load();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Asks the view to resume video playback each time the screen appears again.
            RaisePlayVideoInteractionRequest();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Asks the view to pause playback while the screen is not visible.
            RaisePauseVideoInteractionRequest();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Disposing a token ends its subscription. Setting the field to null makes a second
            // ViewDestroy do nothing through the null-conditional calls.
            _onUpdatePostMessageToken?.Dispose();
            _onUpdatePostMessageToken = null;
            _onUpdatePostIdMessageToken?.Dispose();
            _onUpdatePostIdMessageToken = null;
            _onRemovePostFromItemsMessageToken?.Dispose();
            _onRemovePostFromItemsMessageToken = null;
            _onBlockUserMessageToken?.Dispose();
            _onBlockUserMessageToken = null;
            _onUpdatePostVideoInfoMessageToken?.Dispose();
            _onUpdatePostVideoInfoMessageToken = null;
        }

        public async Task Load(bool pullToRefresh = false)
        {
            // Used by Initialize and by pull-to-refresh. pullToRefresh stops FetchPosts from
            // toggling IsLoading.
            await InvokeTaskIfNotLoading(() => FetchPosts(pullToRefresh));
        }

        public async void LoadMore()
        {
            // Appends the next page through the same InvokeTaskIfNotLoading path that Load uses.
            await InvokeTaskIfNotLoading(FetchMorePosts);
        }

        private async Task FetchPosts(bool pullToRefresh = false)
        {
            // A pull-to-refresh leaves IsLoading alone, so only the initial load and reloads show
            // the loading state.
            if (!pullToRefresh)
                IsLoading = true;

            // Old cells are cleared before the request, so the list stays empty while the first
            // page loads. The null check covers the time before the first load, when Items has not
            // been set.
            Items?.Clear();

            (_posts, _lastDocumentSnapshot) = await _network.GetInitialPosts(FetchInitialAmount);

            // An empty first page is followed by further pages of 3 from the cursor until one
            // returns posts or the posts run out.
            while (_posts.IsNullOrEmpty() && _lastDocumentSnapshot != null)
                (_posts, _lastDocumentSnapshot) = await _network.GetMorePosts(_lastDocumentSnapshot, FetchMoreAmount);

            // Assigns a new collection instead of refilling the old one, so the Items setter tells
            // the view about the new list.
            Items = CreateCellItemsFor(_posts);
            // Playback is requested only after Items holds the new cells.
            RaisePlayVideoInteractionRequest();

            if (!pullToRefresh)
                IsLoading = false;
        }

        private async Task FetchMorePosts()
        {
            // There is nothing to extend before a first load or once the cursor has run out.
            if (Items.IsNullOrEmpty() || _lastDocumentSnapshot == null)
                return;

            // The cursor moves forward even when the page comes back empty, so a final empty page
            // with a null cursor stops paging.
            List<HTTVideoPost> posts;
            (posts, _lastDocumentSnapshot) = await _network.GetMorePosts(_lastDocumentSnapshot,
                                                                         FetchMoreAmount);

            if (posts.IsNullOrEmpty())
                return;

            // For example, with 5 cells shown and 3 posts returned, Items grows to 8 and the
            // existing cells are kept.
            var newItems = CreateCellItemsFor(posts);

            // Adding to the same collection keeps existing cells and raises collection-change
            // notifications rather than an Items property change.
            Items.AddRange(newItems);
            RaisePlayVideoInteractionRequest();
        }

        private MvxObservableCollection<FeedVideoPostCell> CreateCellItemsFor(List<HTTVideoPost> items)
        {
            // Each call builds a new collection in which every cell gets the shared services and
            // its own post.
            return items.Select(post => new FeedVideoPostCell(_network,
                                                              _navigation,
                                                              _auth,
                                                              _mediaService,
                                                              _messenger,
                                                              post)).ToObservableCollection();
        }

        /// <summary>
        /// Finds the cell by the DocId of the post in the message and marks that cell's post as
        /// answered with the new answer. RaiseAllPropertiesChanged makes the cell's bindings read
        /// it again. A post that is not in the feed is ignored.
        /// </summary>
        private void OnUpdatePostMessage(UpdatePostMessage message)
        {
            var item =
                Items.FirstOrDefault(x => x.Post.DocId == message.Post.DocId);

            if (item != null)
            {
                item.Post.Answer = message.PostAnswer;
                item.Post.IsAnswered = true;
                item.RaiseAllPropertiesChanged();
            }
        }

        /// <summary>
        /// Does the same update as OnUpdatePostMessage, but is keyed by a bare post id.
        /// </summary>
        private void OnUpdatePostIdMessage(UpdatePostIdMessage message)
        {
            var item =
                Items.FirstOrDefault(x => x.Post.DocId == message.PostId);

            if (item != null)
            {
                item.Post.Answer = message.PostAnswer;
                item.Post.IsAnswered = true;
                item.RaiseAllPropertiesChanged();
            }
        }

        /// <summary>
        /// Removes only the first cell with that DocId. Unknown ids are ignored.
        /// </summary>
        private void OnRemovePostFromItems(RemovePostFromItemsMessage message)
        {
            var item =
                Items.FirstOrDefault(x => x.Post.DocId == message.PostId);

            if (item != null)
                Items.Remove(item);
        }

        private async void OnBlockUser(BlockUserMessage message)
        {
            await FetchPosts();
        }

        /// <summary>
        /// Changes no data. It only makes the matching cell raise all its properties again.
        /// </summary>
        private void OnUpdatePostVideoInfo(UpdatePostVideoInfoMessage message)
        {
            var item =
                Items.FirstOrDefault(x => x.Post.DocId == message.Post.DocId);

            if (item != null)
                item.RaiseAllPropertiesChanged();
        }

        private void RaisePlayVideoInteractionRequest()
        {
            // Each request is a new interaction object that carries no data.
            var interaction = new PlayVideoInteraction();
            PlayVideoInteraction.Raise(interaction);
        }

        private void RaisePauseVideoInteractionRequest()
        {
            var interaction = new PauseVideoInteraction();
            PauseVideoInteraction.Raise(interaction);
        }

        private void TrackToggleSound()
        {
            // IsMuted is the state after any toggle. NumberOfPostsLoaded counts _posts, the list
            // from the last FetchPosts.
            var traits = new Traits()
            {
                {AnalyticsTags.IsMuted, !IsSoundOn},
                {AnalyticsTags.NumberOfPostsLoaded, _posts.Count()}
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Toggle_Sound, traits);
        }

        private void TrackFeedReload()
        {
            var traits = new Traits()
            {
                {AnalyticsTags.IsMuted, !IsSoundOn},
                {AnalyticsTags.NumberOfPostsLoaded, _posts.Count()}
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Feed_Reload, traits);
        }
    }
}

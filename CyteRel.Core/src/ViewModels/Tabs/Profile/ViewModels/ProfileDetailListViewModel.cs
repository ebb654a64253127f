/*
 * Lists the signed-in user's answers, favorites, likes or posts as ProfileDetailListCell items.
 * Prepare picks a pagination helper from the parameter's child kind and the Firebase user's uid,
 * which is why it must run before Initialize loads the first page. LoadMore appends further pages
 * from the same helper. A subscription to UpdatePostIdMessage, taken in the constructor and
 * disposed in ViewDestroy, marks a listed post as answered when an answer is marked correct
 * elsewhere. Screen analytics are sent manually from ViewAppeared because the screen name depends
 * on the child kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Constants;
using CyteRel.Core.Helpers;
using CyteRel.Core.Helpers.Pagination;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Tabs.Profile.Cells.Detail;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Plugin.FirebaseAuth;

namespace CyteRel.Core.ViewModels.Tabs.Profile.ViewModels
{
    public class ProfileDetailListViewModel : BaseViewModel, IMvxViewModel<ProfileDetailListParameter>
    {
        private readonly IMvxMessenger _messenger;

        private IPaginationHelper<HTTVideoPost> _paginationHelper;
        private MvxObservableCollection<ProfileDetailListCell> _items = new MvxObservableCollection<ProfileDetailListCell>();
        /// <summary>
        /// Holds only the first page; FetchMorePosts appends cells to Items without adding to this
        /// list.
        /// </summary>
        private List<HTTVideoPost> _posts;

        /// <summary>
        /// MvvmCross messenger subscriptions are weak by default, so the token must be kept for the
        /// handler to keep receiving messages.
        /// </summary>
        private MvxSubscriptionToken _onUpdatePostIdMessageToken;

        private ProfileDetailChild _profileDetailChild;
        private string _title;
        private string _lblNoItems;

        /// <summary>
        /// Automatic tracking is off because ViewAppeared reports a screen name chosen from the
        /// child kind.
        /// </summary>
        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        public override string Title { get => _title; set => SetProperty(ref _title, value); }
        /// <summary>
        /// Replacing the collection also raises IsNoItemsLabelVisible, which depends on it;
        /// AddRange in FetchMorePosts changes the same instance without going through this setter.
        /// </summary>
        public MvxObservableCollection<ProfileDetailListCell> Items { get => _items; set { if (Equals(_items, value)) { return; } _items = value; RaisePropertyChanged(() => IsNoItemsLabelVisible); RaisePropertyChanged(() => Items); } }
        public string LblNoItems { get => _lblNoItems; set => SetProperty(ref _lblNoItems, value); }

        /// <summary>
        /// Visible only once loading has ended with no items, e.g. during the first fetch IsLoading
        /// is true, so the label stays hidden even though Items is still empty.
        /// </summary>
        public bool IsNoItemsLabelVisible => Items.IsNullOrEmpty() && !IsLoading;

        public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;

        public ProfileDetailListViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService, IMvxMessenger messenger) : base(navigationService, networkService, authenticationService)
        {
            _messenger = messenger;

            _onUpdatePostIdMessageToken = messenger.Subscribe<UpdatePostIdMessage>(OnUpdatePostIdMessage);
        }

        #region Initialization
        public void Prepare(ProfileDetailListParameter parameter)
        {
            Title = parameter.Title;
            LblNoItems = parameter.LblNoItems;
            _profileDetailChild = parameter.Child;

            // Answers are queried in "answers" by "fromUserId", favorites and likes in their own
            // collections by "userId", and posts by a dedicated helper; every branch needs a
            // signed-in Firebase user for CurrentUser.Uid.
            switch (parameter.Child)
            {
                case ProfileDetailChild.Answers:
                    _paginationHelper = new AnswerPaginationHelperByUserId(_network, "answers",
                                                                           "fromUserId", CrossFirebaseAuth.Current.Instance.CurrentUser.Uid);
                    break;
                case ProfileDetailChild.Favorites:
                    _paginationHelper = new SimplePaginationHelperByUserId(_network, "favorites",
                                                                           "userId", CrossFirebaseAuth.Current.Instance.CurrentUser.Uid);
                    break;
                case ProfileDetailChild.Likes:
                    _paginationHelper = new SimplePaginationHelperByUserId(_network, "likes",
                                                                           "userId", CrossFirebaseAuth.Current.Instance.CurrentUser.Uid);
                    break;
                case ProfileDetailChild.Posts:
                    _paginationHelper = new PostPaginationHelper(_network, CrossFirebaseAuth.Current.Instance.CurrentUser.Uid);
                    break;
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            await InvokeTaskIfNotLoading(() => FetchProfileDetails());
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            switch (_profileDetailChild)
            {
                case ProfileDetailChild.Answers:
                    AnalyticsHelper.TrackScreen(EAnalyticsScreen.Profile_My_Answers);
                    break;
                case ProfileDetailChild.Favorites:
                    AnalyticsHelper.TrackScreen(EAnalyticsScreen.Profile_My_Favorites);
                    break;
                case ProfileDetailChild.Likes:
                    AnalyticsHelper.TrackScreen(EAnalyticsScreen.Profile_My_Likes);
                    break;
                case ProfileDetailChild.Posts:
                    AnalyticsHelper.TrackScreen(EAnalyticsScreen.Profile_My_Posts);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Data Fetching
        /// <summary>
        /// Returns void, so a caller cannot await the page load or see its exceptions.
        /// </summary>
        public async void LoadMore()
        {
            await InvokeTaskIfNotLoading(FetchMorePosts);
        }
        #endregion

        private async Task FetchProfileDetails()
        {
            // IsNoItemsLabelVisible is computed from IsLoading, so it is raised after each
            // IsLoading change to hide the label during the fetch and re-evaluate it afterwards.
            IsLoading = true;
            await RaisePropertyChanged(nameof(IsNoItemsLabelVisible));

            _posts = await _paginationHelper.Load();

            // A null or empty first page keeps the existing, initially empty, collection, so the
            // no-items label then shows.
            if (_posts.IsNotNullOrEmpty())
            {
                Items = CreateCellItemsFor(_posts);
            }

            IsLoading = false;
            await RaisePropertyChanged(nameof(IsNoItemsLabelVisible));
        }

        private async Task FetchMorePosts()
        {
            // Don't load more unnecesarily
            if (Items.IsNullOrEmpty())
            {
                // With no first page there is nothing to continue paging from.
                return;
            }

            // Make sure the last item has a Post
            if (Items.Last().Post != null)
            {
                List<HTTVideoPost> newPosts = await _paginationHelper.LoadMore();

                // A null result means the helper has no further page; otherwise new cells are
                // added to the observable collection in place so the view receives only the
                // additions.
                if (newPosts == null)
                {
                    return;
                }

                Items.AddRange(newPosts.Select(n => new ProfileDetailListCell(_network, _navigation, _auth, _messenger, n)));
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            // Disposing the token ends the subscription, and clearing it keeps a repeated
            // ViewDestroy from disposing it again.
            _onUpdatePostIdMessageToken?.Dispose();
            _onUpdatePostIdMessageToken = null;
        }

        #region Creating the Cells
        private MvxObservableCollection<ProfileDetailListCell> CreateCellItemsFor(List<HTTVideoPost> posts)
        {
            // Each post gets its own cell sharing this view model's services, like the cells added
            // in FetchMorePosts.
            return posts.Select(n => new ProfileDetailListCell(_network, _navigation, _auth, _messenger, n)).ToObservableCollection();
        }
        #endregion

        private void OnUpdatePostIdMessage(UpdatePostIdMessage message)
        {
            // Search for post
            var exPost = Items.FirstOrDefault(x => x.Post.DocId == message.PostId);
            if (exPost != null)
            {
                // Copying the answer and setting IsAnswered before RaiseAllPropertiesChanged makes
                // LblAnswer switch from "Unhacked" to the new answer text.
                exPost.Post.Answer = message.PostAnswer;
                exPost.Post.IsAnswered = true;
                exPost.RaiseAllPropertiesChanged();
            }
        }
    }
}

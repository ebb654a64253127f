/*
 * Shows every answer to a post, grouped by status. Prepare stores the post, then Initialize
 * fetches the answers, passing whether the current user can edit the post, and builds Items as
 * sections in the order correct, pending, incorrect, each with a header. The constructor
 * subscribes to UpdateAnswerMessage. When a message names a loaded answer, its status is changed
 * in the cached list and every section is rebuilt, so the cell moves to its new group.
 */
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyteRel.Core.ViewModels.Tabs.Feed.ViewModels
{
    public class PostAnswersListViewModelParameters
    {
        public HTTVideoPost Post { get; }

        public PostAnswersListViewModelParameters(HTTVideoPost post)
        {
            Post = post;
        }
    }

    public class PostAnswersListViewModel : BaseViewModel<PostAnswersListViewModelParameters>
    {
        readonly IMvxMessenger _messenger;
        /// <summary>
        /// Holding the token keeps the messenger subscription alive for the life of this view
        /// model.
        /// </summary>
        readonly MvxSubscriptionToken _token;

        HTTVideoPost _post;
        MvxObservableCollection<IPostAnswer> _items = new MvxObservableCollection<IPostAnswer>();
        /// <summary>
        /// Raw answers kept so that a status change can re-sort them without fetching again.
        /// </summary>
        List<HTTAnswerMerged> _answers;

        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Post_Answers_List;

        public MvxObservableCollection<IPostAnswer> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value)) return;
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        public System.Drawing.Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;

        public PostAnswersListViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService, IMvxMessenger messenger) : base(navigationService, networkService, authenticationService)
        {
            _messenger = messenger;
            _token = messenger.Subscribe<UpdateAnswerMessage>(OnUpdateAnswerMessage);
        }

        public override void Prepare(PostAnswersListViewModelParameters parameters)
        {
            base.Prepare();
            _post = parameters.Post;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            await FetchAnswers();
        }

        //--------------------------------------------------------------------------------------------------------
        #region Methods/Events
        //--------------------------------------------------------------------------------------------------------

        async Task FetchAnswers()
        {
            IsLoading = true;
            // The second argument tells the service whether the current user can edit this post.
            _answers = await _network.GetAllAnswersForPost(_post.DocId, AuthUser.Instance.User.CanEdit(_post));
            // Assigns a new collection through the setter, so bindings get one Items change
            // instead of per-item updates.
            Items = SortItemsAndCreateSections(_answers);
            IsLoading = false;
        }

        /// <summary>
        /// Groups that are empty get no header, and answers with any other status are left out. For
        /// example, 1 correct, 0 pending and 2 incorrect give header, cell, header, cell, cell. The
        /// Where filters are lazy and are evaluated against the list as it is at that moment.
        /// </summary>
        MvxObservableCollection<IPostAnswer> SortItemsAndCreateSections(List<HTTAnswerMerged> answers)
        {
            var newCollection = new MvxObservableCollection<IPostAnswer>();
            var correct = answers.Where(x => x.EAnswerStatus == EAnswerStatus.CORRECT);
            var pending = answers.Where(x => x.EAnswerStatus == EAnswerStatus.PENDING);
            var incorrect = answers.Where(x => x.EAnswerStatus == EAnswerStatus.INCORRECT);

            if (correct.IsNotNullOrEmpty())
            {
                newCollection.Add(CreateHeaderFor(EAnswerStatus.CORRECT));
                newCollection.AddRange(CreateCellItemsFor(correct));
            }
            if (pending.IsNotNullOrEmpty())
            {
                newCollection.Add(CreateHeaderFor(EAnswerStatus.PENDING));
                newCollection.AddRange(CreateCellItemsFor(pending));
            }
            if (incorrect.IsNotNullOrEmpty())
            {
                newCollection.Add(CreateHeaderFor(EAnswerStatus.INCORRECT));
                newCollection.AddRange(CreateCellItemsFor(incorrect));
            }

            return newCollection;
        }

        PostAnswersListHeaderCell CreateHeaderFor(EAnswerStatus status)
        {
            return new PostAnswersListHeaderCell(status);
        }

        IEnumerable<PostAnswersListAnswerCell> CreateCellItemsFor(IEnumerable<HTTAnswerMerged> items)
        {
            // New cell objects are built on every rebuild; each gets the services and post it
            // needs to act on its own answer.
            return items.Select(x => new PostAnswersListAnswerCell(_network, _messenger, _navigation, _post, x));
        }

        void OnUpdateAnswerMessage(UpdateAnswerMessage message)
        {
            // Matches with ==, so only a message for an answer in this list causes a rebuild.
            if (_answers.Find(x => x == message.Answer) != null)
            {
                // Mutates the cached answer in place, then rebuilds all sections from the cached
                // list.
                _answers.Find(x => x == message.Answer).EAnswerStatus = message.NewStatus;
                Items = SortItemsAndCreateSections(_answers);
            }
        }

        #endregion
    }
}

/*
 * Lets the user answer a video post either with free text or with a YouTube search result. Each
 * change to TxtSearchQuery updates the answer label and restarts a debounce timer; when it
 * elapses, CommandSearchYouTube runs the search and Items is refilled with a header cell followed
 * by one cell per result. Picking text or a result builds an HTTAnswerMerged, records analytics
 * and shows a confirmation dialog; on confirm the answer is posted for the post given to Prepare,
 * and on success the view model closes. Prepare must therefore run before any answer is confirmed.
 */
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace CyteRel.Core.ViewModels.Tabs.Feed.ViewModels
{
    public class CyteRelViewModel : BaseViewModel<HTTVideoPost>
    {
        /// <summary>
        /// Debounce timer for searching. This first instance has no Elapsed handler and is never
        /// started; it is replaced by CreateDelayTimer and set to null by DestroyDelayTimer.
        /// </summary>
        Timer _timer = new Timer();
        /// <summary>
        /// Read each time a timer is created, so a new value takes effect from the next query
        /// change.
        /// </summary>
        public int SearchDelayMilliseconds = 500;

        HTTVideoPost _post;
        MvxObservableCollection<ICyteRelCell> _items = new MvxObservableCollection<ICyteRelCell>();
        /// <summary>
        /// Set and cleared only inside CommandSearchYouTube, so at most one search runs at a time.
        /// </summary>
        bool _isSearchRunning;

        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Hack_The_Track;

        public override string Title => "Hack the Track";

        string _lblAnswerText;
        /// <summary>
        /// Text for the "use typed text" option, kept in step with TxtSearchQuery by its setter.
        /// </summary>
        public string LblAnswerText
        {
            get => _lblAnswerText;
            set
            {
                if (string.Equals(_lblAnswerText, value, StringComparison.Ordinal))
                    return;
                _lblAnswerText = value;
                RaisePropertyChanged(() => LblAnswerText);
            }
        }
        public string LblEmptySearch => "Start typing to search or use a text answer...";
        public string LblSearchBarPlaceholder => "Search YouTube";
        public string LblUseTextPrefix => "Use \"";
        public string LblUseTextSuffix => "\" as the answer";
        public System.Drawing.Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;
        public System.Drawing.Color SearchBarTintColor => Colors.SearchBarTintColor;

        public MvxObservableCollection<ICyteRelCell> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value)) return;
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        string _txtSearchQuery;
        /// <summary>
        /// Setting a new query makes CommandUseSearchTerm refresh, rewrites the label (for example
        /// "cat" gives Use "cat" as the answer, and null or empty gives LblEmptySearch), then
        /// restarts the timer. A search thus runs only once SearchDelayMilliseconds pass without
        /// another change.
        /// </summary>
        public string TxtSearchQuery
        {
            get => _txtSearchQuery;
            set
            {
                if (string.Equals(_txtSearchQuery, value, StringComparison.Ordinal))
                    return;
                _txtSearchQuery = value;
                RaisePropertyChanged(() => CommandUseSearchTerm);
                RaisePropertyChanged(() => TxtSearchQuery);
                LblAnswerText = string.IsNullOrEmpty(value) ? LblEmptySearch : LblUseTextPrefix + value + LblUseTextSuffix;
                // The old timer is stopped and detached before a new one is made, so only one
                // pending timer can fire the search.
                DestroyDelayTimer();
                CreateDelayTimer();
            }
        }

        bool _isFetchingResults;
        public bool IsFetchingResults
        {
            get => _isFetchingResults;
            set
            {
                if (_isFetchingResults == value) return;
                _isFetchingResults = value;
                RaisePropertyChanged(() => IsFetchingResults);
            }
        }

        bool _isAnswering;
        public bool IsAnswering
        {
            get => _isAnswering;
            set
            {
                if (_isAnswering == value) return;
                _isAnswering = value;
                RaisePropertyChanged(() => IsAnswering);
            }
        }

        MvxCommand<string> _commandSearchYouTube;
        public MvxCommand<string> CommandSearchYouTube
        {
            // Created on first access. A query that arrives while a search is still running is
            // dropped, not queued; the finally block clears the flag even if the fetch throws.
            get => _commandSearchYouTube ?? (_commandSearchYouTube = new MvxCommand<string>(async (query) =>
            {
                if (_isSearchRunning)
                    return;
                try
                {
                    _isSearchRunning = true;
                    await FetchYouTubeResults(query);
                }
                finally
                {
                    _isSearchRunning = false;
                }
            }));
        }

        MvxCommand _commandUseSearchTerm;
        public MvxCommand CommandUseSearchTerm
        {
            // Takes no parameter and answers with whatever TxtSearchQuery holds when the command
            // runs.
            get => _commandUseSearchTerm ?? (_commandUseSearchTerm = new MvxCommand(() =>
            {
                AnswerWithText(TxtSearchQuery);
            }));
        }

        MvxCommand<YouTubeSearchResultCell> _commandItemSelected;
        public MvxCommand<YouTubeSearchResultCell> CommandItemSelected
        {
            get => _commandItemSelected ?? (_commandItemSelected = new MvxCommand<YouTubeSearchResultCell>(AnswerWithYouTube));
        }

        MvxAsyncCommand _commandClose;
        public MvxAsyncCommand CommandClose
        {
            get => _commandClose ?? (_commandClose = new MvxAsyncCommand(async () =>
            {
                // The close event carries the last query typed, which may be null.
                var traits = new Segment.Model.Traits
                {
                    { AnalyticsTags.SearchTerm, TxtSearchQuery }
                };
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Hack_the_Track_Closed, traits);
                await _navigation.Close(this);
            }));
        }

        public CyteRelViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService) : base(navigationService, networkService, authenticationService)
        {
            // Gives the label its empty-search text before anything has been typed.
            LblAnswerText = LblEmptySearch;
        }

        public override void Prepare(HTTVideoPost post)
        {
            base.Prepare(post);
            // Its DocId is the target of the posted answer, and its AnswersCount feeds the
            // analytics traits.
            _post = post;
        }

        //--------------------------------------------------------------------------------------------------------
        #region Methods
        //--------------------------------------------------------------------------------------------------------

        async Task FetchYouTubeResults(string searchQuery)
        {
            // An empty query sends no analytics and leaves Items unchanged.
            if (string.IsNullOrEmpty(searchQuery))
                return;

            var traits = new Segment.Model.Traits
            {
                { AnalyticsTags.SearchTerm, searchQuery }
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Search_YouTube, traits);

            IsFetchingResults = true;
            var results = await _network.SearchYouTube(searchQuery);
            // When there are no results, Items keeps whatever list it showed before.
            if (results.IsNotNullOrEmpty())
            {
                var cells = results.Select(x => new YouTubeSearchResultCell(x)).ToList<ICyteRelCell>();
                // The header goes at index 0, so the list reads header, then results in service
                // order.
                cells.Insert(0, new CyteRelSearchResultHeaderCell("YouTube"));

                // Replaces the contents of the existing collection, so the Items setter does not
                // run and the same instance stays bound.
                Items.ReplaceWith(cells);
            }
            IsFetchingResults = false;
        }

        #region Confirmation Dialogs

        void AnswerWithText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                Dialogs.Error("You didn't enter anything.");
                return;
            }

            // The stored text is trimmed, while the confirmation dialog shows the text as typed.
            var answer = new HTTAnswerMerged()
            {
                AnswerType = (float)EAnswerType.TEXT,
                Text = text.Trim()
            };
            ShowConfirmationDialogAndExecuteWith(answer, text);
        }

        void AnswerWithYouTube(YouTubeSearchResultCell item)
        {
            var answer = new HTTAnswerMerged()
            {
                AnswerType = (float)EAnswerType.YOUTUBE,
                SearchResult = item.SearchResult
            };
            // The dialog is titled with the video title instead of the typed text.
            ShowConfirmationDialogAndExecuteWith(answer, item.LblVideoTitle);
        }

        void ShowConfirmationDialogAndExecuteWith(HTTAnswerMerged answer, string confirmationTitle)
        {
            // Choose_Answer is recorded before the status is set to PENDING; the dialog callback
            // records Cancel_Answer or Confirm_Answer on the same answer object.
            TrackAnswer(EAnalyticsEvent.Choose_Answer, answer);
            answer.AnswerStatus = (float)EAnswerStatus.PENDING;
            Dialogs.ShowAnswerConfirmationAlert(async (isConfirmed) =>
            {
                if (!isConfirmed)
                {
                    TrackAnswer(EAnalyticsEvent.Cancel_Answer, answer);
                    return;
                }
                TrackAnswer(EAnalyticsEvent.Confirm_Answer, answer);

                IsAnswering = true;
                // On failure IsAnswering is reset and the view stays open so the user can try
                // again; on success it stays true until the close.
                var result = await _network.CreateAnswerDocument(_post.DocId, answer);
                if (!result)
                {
                    IsAnswering = false;
                    Dialogs.ShowSuccessToast(false, "Failed to add answer, please try again", 2.5f);
                    return;
                }

                // Reports the user's count including the new answer: a stored count of 4 is sent
                // as 5.
                var traits = new Segment.Model.Traits { { AnalyticsTags.AmountOfAnswers, AuthUser.Instance.User.AnswersCount + 1 } };
                AnalyticsHelper.Identify(traits);

                await _navigation.Close(this);
                Dialogs.ShowSuccessToast(true, "Answer has been successfully added", 1.5f);
            }, confirmationTitle);
        }

        void TrackAnswer(EAnalyticsEvent aEvent, HTTAnswerMerged answer)
        {
            // AnswerType is stored as a float, so it is cast to int before becoming the enum; for
            // example 2.0f becomes member 2.
            var answerType = (EAnswerType)(int)answer.AnswerType;
            var traits = new Segment.Model.Traits
            {
                { AnalyticsTags.PostId, answer.ForPostId },
                { AnalyticsTags.AnswerType, answerType.GetDescription() },
                { AnalyticsTags.AnswerText, answer.Text },
                { AnalyticsTags.VideoTitle, answer.SearchResult?.VideoTitle },
                { AnalyticsTags.VideoChannel, answer.SearchResult?.ChannelTitle },
                { AnalyticsTags.VideoPublishedAt, answer.SearchResult?.PublishedAt },
                { AnalyticsTags.VideoId, answer.SearchResult?.VideoId },
                { AnalyticsTags.AmountOfAnswersOnPost, _post.AnswersCount + 1 },
            };

            // Only confirmations carry the user's total answer count; choose and cancel events do
            // not.
            if (aEvent == EAnalyticsEvent.Confirm_Answer)
            {
                traits.Add(AnalyticsTags.AmountOfAnswers, AuthUser.Instance.User.AnswersCount + 1);
            }
            AnalyticsHelper.TrackEvent(aEvent, traits);
        }

        #endregion

        #region Delay timer

        void CreateDelayTimer()
        {
            _timer = new Timer();
            _timer.Elapsed += OnTimerDelayReached;
            _timer.Interval = SearchDelayMilliseconds;
            _timer.Start();
        }

        void DestroyDelayTimer()
        {
            // Both the query setter and OnTimerDelayReached call this, so a null timer is
            // expected.
            if (_timer == null)
                return;
            _timer.Stop();
            _timer.Elapsed -= OnTimerDelayReached;
            _timer = null;
        }

        void OnTimerDelayReached(object sender, ElapsedEventArgs e)
        {
            // The timer is destroyed first so it fires once per query change; the search then uses
            // the query as it stands at that moment.
            DestroyDelayTimer();
            CommandSearchYouTube.Execute(TxtSearchQuery);
        }

        #endregion

        #endregion
    }
}

/*
 * View model for one answer row in a post's answer list. It exposes the answer's age text and
 * whether the status buttons show. Its commands open the answer's video, mark the answer correct
 * or incorrect, and, for admins, delete it through an action sheet. MarkCorrect first publishes an
 * UpdateAnswerMessage. It then updates the stored notification through the network service, sets
 * the local status and refreshes the buttons. A correct mark also publishes an UpdatePostMessage.
 * Analytics events are tracked for opening the video and for each mark.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Humanizer;
using Plugin.FirebaseAuth;
using Segment.Model;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Helpers;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using CyteRel.Core.ViewModels.Custom.Items;

namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    public class PostAnswersListAnswerCell : MvxNotifyPropertyChanged, IPostAnswer
    {
        private readonly INetworkService _network;
        private readonly IMvxMessenger _messenger;
        private readonly IMvxNavigationService _navigation;
        private readonly HTTVideoPost _post;
        /// <summary>
        /// Set while MarkCorrect runs, so a second tap on either status button returns at once
        /// instead of sending another update.
        /// </summary>
        private bool _isUpdatingStatus;
        
        public HTTAnswerMerged Answer { get; }
        
        public EAnswerType EAnswerType => Answer.EAnswerType;
        public string LblTimeAgo => Answer.DateCreated.Humanize(false);
        /// <summary>
        /// The buttons show only while the answer allows them and is still PENDING, so they
        /// disappear once MarkCorrect sets a final status.
        /// </summary>
        public bool ShowStatusButtons => Answer.ShowStatusButtons && Answer.EAnswerStatus == EAnswerStatus.PENDING;

        private MvxAsyncCommand _commandListenToAnswer;
        /// <summary>
        /// Created on first read and reused; it does nothing when the answer has no search result
        /// or video id.
        /// </summary>
        public MvxAsyncCommand CommandListenToAnswer => _commandListenToAnswer ?? (_commandListenToAnswer = new MvxAsyncCommand(async () =>
        {
            if (string.IsNullOrEmpty(Answer?.SearchResult?.VideoId))
            {
                return;
            }
            var openYoutubeTraits = new Traits();
            openYoutubeTraits.Add(AnalyticsTags.PostId, _post.DocId);
            openYoutubeTraits.Add(AnalyticsTags.OpenedYouTubeFrom, EYouTubeLocation.POST_ANSWERS_LIST.GetDescription());
            openYoutubeTraits.Add(AnalyticsTags.VideoTitle, Answer.SearchResult.VideoTitle);
            openYoutubeTraits.Add(AnalyticsTags.VideoChannel, Answer.SearchResult.ChannelTitle);
            openYoutubeTraits.Add(AnalyticsTags.VideoPublishedAt, Answer.SearchResult.PublishedAt);
            openYoutubeTraits.Add(AnalyticsTags.VideoId, Answer.SearchResult.VideoId);
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_YouTube, openYoutubeTraits);
            await Answer.SearchResult.VideoId.OpenInYouTube();
        }));

        private MvxAsyncCommand _commandCorrect;
        public MvxAsyncCommand CommandCorrect => _commandCorrect ?? (_commandCorrect = new MvxAsyncCommand(() => MarkCorrect(EAnswerStatus.CORRECT)));

        private MvxAsyncCommand _commandIncorrect;
        public MvxAsyncCommand CommandIncorrect => _commandIncorrect ?? (_commandIncorrect = new MvxAsyncCommand(() => MarkCorrect(EAnswerStatus.INCORRECT)));

        private MvxAsyncCommand _commandShowMore;
        public MvxAsyncCommand CommandShowMore => _commandShowMore ?? (_commandShowMore = new MvxAsyncCommand(async () =>
        {
            // Only admins get the action sheet; for other users the command does nothing.
            if (AuthUser.Instance.User.IsAdmin)
            {
                await ActionSheetHelper.ShowActionSheet(_navigation, CreateActionSheetItems(), "More actions", 
                    "Note: Falsely reporting may result in your account getting disabled.");   
            }
        }));

        public PostAnswersListAnswerCell(INetworkService network, IMvxMessenger messenger, IMvxNavigationService navigation, HTTVideoPost post, HTTAnswerMerged answer)
        {
            _network = network;
            _messenger = messenger;
            _navigation = navigation;
            _post = post;
            Answer = answer;
        }

        /// <summary>
        /// Marks and answer as being correct or incorrect.
        /// If it has been marked correct, it might be the
        /// new answer when the post has one still having
        /// the status PENDING
        /// </summary>
        /// <param name="newStatus">The new status of the answer</param>
        private async Task MarkCorrect(EAnswerStatus newStatus)
        {
            if (_isUpdatingStatus)
            {
                return;
            }
            _isUpdatingStatus = true;
            // Published before any network call, so subscribers see the new status even when no
            // notification is found later.
            var updateAnswerMessage = new UpdateAnswerMessage(this, Answer, newStatus);
            _messenger.Publish(updateAnswerMessage);
            
            // update the notification
            var notification = await _network.GetNotification(Answer.AnswerId, _post.Poster.UserId);
            // When no notification exists, the server update is skipped, yet the local status
            // below still changes.
            if (notification != null)
            {
                await _network.UpdateAnswer(notification, newStatus, _post.Poster.UserId);
            }
            
            Answer.EAnswerStatus = newStatus;

            // The notification is not awaited, and the flag is cleared before analytics is built,
            // so a new mark can start from here on.
            RaisePropertyChanged(() => ShowStatusButtons).Forget();
            _isUpdatingStatus = false;
            
            var traits = new Traits();
            traits.Add(AnalyticsTags.PostId, _post.DocId);
            traits.Add(AnalyticsTags.FromWhere, EAppLocation.POST_ANSWERS_LIST.GetDescription());
            traits.Add(AnalyticsTags.ArtistName, _post.VideoInfo.SimpleArtist?.Name);
            traits.Add(AnalyticsTags.LocationName, _post.VideoInfo.SimpleLocation?.Name);
            traits.Add(AnalyticsTags.RecordingDate, _post.VideoInfo.Date);
            traits.Add(AnalyticsTags.AnswerText, Answer.Text);
            traits.Add(AnalyticsTags.VideoTitle, Answer.SearchResult?.VideoTitle);
            traits.Add(AnalyticsTags.VideoChannel, Answer.SearchResult?.ChannelTitle);
            traits.Add(AnalyticsTags.VideoPublishedAt, Answer.SearchResult?.PublishedAt);
            traits.Add(AnalyticsTags.VideoId, Answer.SearchResult?.VideoId);
            
            // Only a correct mark publishes UpdatePostMessage with this answer and the post.
            if (newStatus == EAnswerStatus.CORRECT)
            {
                var updatePostMessage = new UpdatePostMessage(this, _post, Answer);
                _messenger.Publish(updatePostMessage);
                
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Mark_Answer_Correct, traits);
            }
            else
            {
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Mark_Answer_Incorrect, traits);
            }
        }

        #region Action Sheet

        /// <summary>
        /// Creates the action sheet items
        /// </summary>
        private List<ActionSheetItem> CreateActionSheetItems()
        {
            var items = new List<ActionSheetItem>();
            // Holds a single Delete item, drawn in the incorrect-button colour and wired to
            // OnDelete.
            var delete = new ActionSheetItem("Delete", OnDelete, Colors.BtnIncorrect);
            items.Add(delete);
            return items;
        }
        
        /// <summary>
        /// Deletes the answer
        /// </summary>
        private async void OnDelete()
        {
            // An answer without an id cannot be addressed by DeleteAnswer, so an error dialog is
            // shown instead.
            if (string.IsNullOrEmpty(Answer.AnswerId))
            {
                Dialogs.Error("This answer cannot be deleted.");
                return;
            }

            // The result only shows a success or failure toast; this cell neither removes itself
            // nor changes Answer.
            var success = await _network.DeleteAnswer(Answer.AnswerId);
            if (success)
            {
                Dialogs.ShowSuccessToast(true, "Answer successfully deleted!", 2f);
            }
            else
            {
                Dialogs.ShowSuccessToast(false, "Error while deleting answer, please try again!", 3f);
            }
            
        }

        #endregion
    }
}

/*
 * Presents a notification that another user answered one of the current user's posts, exposing
 * display text from the wrapped HTTNotificationNewAnswer plus commands to open the answer, judge
 * it, or watch the original video. Judging runs through MarkCorrect, which asks the network
 * service to store the new status. Only when that succeeds does it update the local answer,
 * refresh bindings and record an analytics event. A correct mark also publishes an
 * UpdatePostIdMessage, which ProfileDetailListViewModel uses to mark its matching cell as
 * answered.
 */
using System;
using System.Threading.Tasks;

using CyteRel.Core.Helpers;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Default;
using Humanizer;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

using static CyteRel.Core.Constants.AnalyticsTags;

namespace CyteRel.Core.ViewModels.Tabs.Notifications.Cells
{
    public class NotificationsNewAnswerCell : MvxNotifyPropertyChanged, INotification
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IMvxMessenger _messenger;
        private readonly INetworkService _network;

        /// <summary>
        /// The derived properties below read FromUser, VideoInfo and Answer without null checks, so
        /// those must be set before a view binds to this cell.
        /// </summary>
        public HTTNotificationNewAnswer Notif { get; }

        #region Description Label Data
        public string LblActivityDescription => Notif.FromUser.DisplayName + " has given an answer on a post you made.";
        /// <summary>
        /// Wraps the answer text in a question, e.g. a description "Song X" becomes "Is Song X what
        /// you are looking for?".
        /// </summary>
        public string LblAnswerDescription => "Is " + Notif.LblAnswerDescription + " what you are looking for?";
        #endregion

        #region Video Data
        public string VideoThumbnailUrl => Notif.VideoInfo.ThumbnailURL;
        #endregion

        public string ProfilePictureUrl => Notif.FromUser.PhotoURL;
        /// <summary>
        /// The false argument tells Humanizer the date is local rather than UTC, so a value two
        /// hours before now renders as "2 hours ago".
        /// </summary>
        public string LblDateCreated => Notif.DateCreated.Humanize(false);

        /// <summary>
        /// Read from the answer model and raised again in MarkCorrect after a successful status
        /// change, so views bound here refresh.
        /// </summary>
        public float AnswerStatus => Notif.Answer.AnswerStatus;

        private bool _isLoading;
        /// <summary>
        /// The setter raises a change only on a real transition; MarkCorrect sets it true before
        /// the network call and false after it.
        /// </summary>
        public bool IsLoading { get => _isLoading; set { if (_isLoading == value) { return; } _isLoading = value; RaisePropertyChanged(() => IsLoading); } }

        #region BDUI
        private MvxAsyncCommand _commandListenToAnswer;
        /// <summary>
        /// The command is created on first access and cached in its backing field, so every binding
        /// gets the same instance.
        /// </summary>
        public MvxAsyncCommand CommandListenToAnswer => _commandListenToAnswer ?? (_commandListenToAnswer = new MvxAsyncCommand(async () =>
        {
            // The null-conditional chain ends the command quietly when the notification, answer or
            // search result is missing, or the video id is empty.
            if (string.IsNullOrEmpty(Notif?.Answer?.SearchResult?.VideoId))
            {
                return;
            }

            var traits = new Segment.Model.Traits
            {
                {PostId, Notif.PostId},
                {OpenedYouTubeFrom, EYouTubeLocation.NOTIFICATION.GetDescription()},
                {VideoTitle, Notif.Answer.SearchResult.VideoTitle},
                {VideoChannel, Notif.Answer.SearchResult.ChannelTitle},
                {VideoPublishedAt, Notif.Answer.SearchResult.PublishedAt},
                {VideoId, Notif.Answer.SearchResult.VideoId },
            };

            // The event is tracked before YouTube is opened, so it is recorded whatever the open
            // does.
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_YouTube, traits);

            await StringExtensions.OpenInYouTube(Notif.Answer.SearchResult.VideoId);
        }));

        private MvxAsyncCommand _commandCorrect;
        /// <summary>
        /// Correct and incorrect commands share MarkCorrect and differ only in the status they
        /// pass.
        /// </summary>
        public MvxAsyncCommand CommandCorrect => _commandCorrect ?? (_commandCorrect = new MvxAsyncCommand(() => MarkCorrect(EAnswerStatus.CORRECT)));

        private MvxAsyncCommand _commandIncorrect;
        public MvxAsyncCommand CommandIncorrect => _commandIncorrect ?? (_commandIncorrect = new MvxAsyncCommand(() => MarkCorrect(EAnswerStatus.INCORRECT)));

        private MvxAsyncCommand _commandOpenVideoFullScreen;
        public MvxAsyncCommand CommandOpenVideoFullScreen => _commandOpenVideoFullScreen ?? (_commandOpenVideoFullScreen = new MvxAsyncCommand(async () =>
        {
            var traits = new Segment.Model.Traits
            {
                {PostId, Notif.PostId},
                {FromWhere, EAppLocation.NOTIFICATION.GetDescription()}
            };

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Video_Full_Screen, traits);

            // Plays the notification's own video from VideoInfo, not the YouTube answer, and
            // presents it modally.
            var param = new DefaultVideoViewModelParameter(Notif.VideoInfo.VideoURL);
            await _navigation.Navigate<DefaultVideoViewModel, DefaultVideoViewModelParameter>(param, PresentationHints.PresentModally);
        }));
        #endregion

        public NotificationsNewAnswerCell(HTTNotificationNewAnswer notif,
                                          IMvxNavigationService navigationService,
                                          IMvxMessenger messenger,
                                          INetworkService network)
        {
            Notif = notif;
            _navigation = navigationService;
            _messenger = messenger;
            _network = network;
        }

        private async Task MarkCorrect(EAnswerStatus newStatus)
        {
            IsLoading = true;

            // IsLoading is cleared straight after the call whether the update succeeded or not.
            var updated = await _network.UpdateAnswer(Notif, newStatus);

            IsLoading = false;
            // A failed update changes no local state, publishes nothing and tracks no event.
            if (!updated)
            {
                return;
            }

            // The local status changes only after the server accepted it; raising both Notif and
            // AnswerStatus lets bindings on either path pick up the new value.
            Notif.Answer.EAnswerStatus = newStatus;
            await RaisePropertyChanged(() => Notif);
            await RaisePropertyChanged(() => AnswerStatus);

            // Unlike the YouTube command, search result fields use null-conditional access here,
            // so an answer without a search result still produces an event with null values.
            var traits = new Segment.Model.Traits
            {
                {PostId, Notif.PostId},
                {FromWhere, EAppLocation.NOTIFICATION.GetDescription()},
                {RecordingType, ERecordingType.VIDEO.GetDescription()},
                {ArtistName, Notif.VideoInfo.SimpleArtist?.Name},
                {LocationName, Notif.VideoInfo.SimpleLocation?.Name},
                {RecordingDate, Notif.VideoInfo.Date},
                {AnswerText, Notif.Answer.Text},
                {VideoTitle, Notif.Answer.SearchResult?.VideoTitle},
                {VideoChannel, Notif.Answer.SearchResult?.ChannelTitle},
                {VideoPublishedAt, Notif.Answer.SearchResult?.PublishedAt},
                {VideoId, Notif.Answer.SearchResult?.VideoId },
            };

            // Only a correct mark resolves the post: the message carries the post id, the answer
            // and the answerer's name for subscribers to apply.
            if (newStatus == EAnswerStatus.CORRECT)
            {
                // Publish message that marks the post as answered
                var updatePostIdMessage = new UpdatePostIdMessage(this,
                                                                  Notif.PostId,
                                                                  Notif.Answer,
                                                                  Notif.FromUser.DisplayName);
                _messenger.Publish(updatePostIdMessage);

                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Mark_Answer_Correct, traits);
            }
            else
            {
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Mark_Answer_Incorrect, traits);
            }
        }
    }
}

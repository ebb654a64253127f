/*
 * Feed cell view model for a video post, adding mute state, view counting and a rotating hint line
 * to the shared post cell behaviour. The constructor copies the mute flag from the media service
 * and keeps it current through a SoundToggledMessage subscription. For an unanswered post it also
 * starts a repeating three-second timer whose handler cycles the secondary label text. CountView,
 * TrackStartViewingPost and TrackStopViewingPost send analytics events built from
 * PostTrackingProperties, which reads the per-post and session counters. Dispose releases the
 * subscription, stops the timer and resets the per-post count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Plugin.FirebaseAuth;
using Segment.Model;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Humanizer;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using Timer = System.Timers.Timer;
using CyteRel.Core.Helpers;
using Newtonsoft.Json;
using CyteRel.Core.Services;
using CyteRel.Core.Services.Interfaces;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using IMediaService = CyteRel.Core.Services.Interfaces.IMediaService;

namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    public class FeedVideoPostCell : BaseVideoPostCell, IDisposable
    {
        private readonly IMediaService _mediaService;
        
        private const int BottomLabelStateChangeDelayInMilliseconds = 3000;
        /// <summary>
        /// States of the hint line under an unanswered post; OnBottomLabelStateTimerElapsed moves
        /// between them on each tick.
        /// </summary>
        private enum EBottomLabelState
        {
            Hold,
            Tap,
            Answer
        }
        
        /// <summary>
        /// Starts at Tap to match the initial _bottomLabelUnhacked text, so the first tick moves on
        /// to the hack count.
        /// </summary>
        private EBottomLabelState _bottomLabelState = EBottomLabelState.Tap;
        /// <summary>
        /// Computed on each read, so it shows the current answerer, or "unknown" when there is no
        /// answer or name.
        /// </summary>
        private string _bottomLabelHacked => "Hacked by " + (Post?.Answer?.AnswererDisplayName ?? "unknown");
        /// <summary>
        /// The timer handler rewrites this on each tick, and LblCyteRelSecondary shows it while the
        /// post is unanswered.
        /// </summary>
        private string _bottomLabelUnhacked = "Tap to add an answer";

        public string LblCyteRelPrimary => Post.IsAnswered ? Post.Answer.AnswerText : "Hack the Track";
        public string LblCyteRelSecondary => Post.IsAnswered ? _bottomLabelHacked : _bottomLabelUnhacked;

        public Color ColorCyteRelPrimary => Post.IsAnswered ? Colors.White : Colors.MainOrange;

        private bool _isMuted; 
        public bool IsMuted
        {
            get => _isMuted; 
            set
            {
                if (_isMuted == value)
                    return;
                _isMuted = value;
                RaisePropertyChanged(() => IsMuted);
            }
        }
	
        /// <summary>
        /// The subscription token, used to unsub
        /// </summary>
        private MvxSubscriptionToken _token;
        
        /// <summary>
        /// Timer, used to switch between the different states of
        /// l_posttext
        /// </summary>
        private Timer _bottomLabelStateTimer;
        private int _viewsCountedForThisPost;
        /// <summary>
        /// UTC time of the last counted view. It starts at default(DateTime), so the first eligible
        /// call always passes the one-second check.
        /// </summary>
        private DateTime _viewCountDate;

        /// <summary>
        /// Builds a new Traits set on every read, so counters are captured at the moment an event
        /// is tracked; missing poster or video info gives null values.
        /// </summary>
        private Traits PostTrackingProperties
        {
            get
            {
                var t = new Traits();
                t.Add(AnalyticsTags.PostId, Post.DocId);
                t.Add(AnalyticsTags.PosterDisplayName, Post.Poster?.DisplayName);
                t.Add(AnalyticsTags.PosterUserId, Post.Poster?.UserId);
                t.Add(AnalyticsTags.RecordingType, ERecordingType.VIDEO.GetDescription());
                t.Add(AnalyticsTags.VideoDurationInSeconds, Post.VideoInfo?.DurationInSeconds);
                t.Add(AnalyticsTags.PostsViewedThisSession, AnalyticsHelper.PostsViewedThisSession);
                t.Add(AnalyticsTags.ViewsCountedThisSession, AnalyticsHelper.ViewsCountedThisSession);
                t.Add(AnalyticsTags.ViewsCountedForThisPost, _viewsCountedForThisPost);
                t.Add(AnalyticsTags.ArtistName, Post.VideoInfo?.SimpleArtist?.Name);
                t.Add(AnalyticsTags.LocationName, Post.VideoInfo?.SimpleLocation?.Name);
                t.Add(AnalyticsTags.RecordingDate, Post.VideoInfo?.Date);
                return t;
            }
        }

        public FeedVideoPostCell(INetworkService network, IMvxNavigationService navigation, IAuthenticationService auth, IMediaService mediaService, IMvxMessenger messenger, HTTVideoPost post) : base(network, navigation, auth, messenger, post, EAppLocation.FEED)
        {
            _mediaService = mediaService;
            IsMuted = _mediaService.IsMuted;
            // The token is kept so Dispose can end the subscription; on each message the flag is
            // read again from the media service, not from the message.
            _token = messenger.Subscribe<SoundToggledMessage>(s =>
            {
                IsMuted = _mediaService.IsMuted;
            });
            
            // No timer is made for an answered post; the field is still null here, so this call
            // does nothing.
            if (Post.IsAnswered)
            {
                DisposeBottomLabelStateTimer();
            }
            else
            {
                CreateBottomLabelStateTimer();
            }
        }

        public void Dispose()
        {
            _viewsCountedForThisPost = 0;
            _token?.Dispose();
            _token = null;
            DisposeBottomLabelStateTimer();
        }

        /// <summary>
        /// Counts a view only when a flag is set and more than a second has passed since the last
        /// count. It then bumps both counters, tracks the event, adds one to the user's total and
        /// notifies the server.
        /// </summary>
        public void CountView(bool threeSecondMark = false, bool playedToEndWithDurationLessThanThreeSeconds = false)
        {
            // Determines if a view should be counted
            bool ShouldCountView()
            {
                // Example: with the last view counted at t = 10.0 s, a call at 10.8 s is ignored
                // and one at 11.5 s is counted.
                var diffWithCurrentDate = DateTime.UtcNow - _viewCountDate;
                if (diffWithCurrentDate.TotalSeconds > 1)
                {
                    return true;
                }
                return false;
            }
            
            if (!ShouldCountView())
                return;
            
            if (threeSecondMark || playedToEndWithDurationLessThanThreeSeconds)
            {
                _viewCountDate = DateTime.UtcNow;
                AnalyticsHelper.ViewsCountedThisSession++;
                _viewsCountedForThisPost++;
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Count_Post_View, PostTrackingProperties);
                
                var incrementTraits = new Traits();
                incrementTraits.Add(AnalyticsTags.TotalAmountOfViewsAccumulated, 1);
                AnalyticsHelper.Identify(incrementTraits);
                // The task is discarded, so the method returns before the server call ends and its
                // result is not checked.
                _ = _network.CountPostView(Post.DocId);   
            }
        }

        /// <summary>
        /// Creates a `_bottomLabelStateTimer` with a `BottomLabelStateChangeDelayInMilliseconds` and
        /// calls the `OnBottomLabelStateTimerElapsed`
        /// </summary>
        private void CreateBottomLabelStateTimer()
        {
            _bottomLabelStateTimer =
                new Timer(BottomLabelStateChangeDelayInMilliseconds);

            _bottomLabelStateTimer.Elapsed += OnBottomLabelStateTimerElapsed;
            _bottomLabelStateTimer.AutoReset = true;
            _bottomLabelStateTimer.Enabled = true;
        }

        

        /// <summary>
        /// Disposes the `_bottomLabelStateTimer`
        /// </summary>
        private void DisposeBottomLabelStateTimer()
        {
            _bottomLabelStateTimer?.Stop();
            _bottomLabelStateTimer?.Dispose();
        }

        /// <summary>
        /// Decides which state the bottom label should be
        /// </summary>
        private void OnBottomLabelStateTimerElapsed(object source, ElapsedEventArgs e)
        {
            // Once the post has an answer, the timer stops for good and one last notification
            // switches the label to the hacked text.
            if (Post.IsAnswered)
            {
                DisposeBottomLabelStateTimer();
                RaisePropertyChanged(() => LblCyteRelSecondary);
                return;
            }

            // With AnswersCount = 3, Tap shows "There are 3 hacks on this post" and moves to
            // Answer. Answer shows "Hold to show all hacks" and moves to Hold, and Hold shows "Tap
            // to add an answer" and returns to Tap. With 0 answers, Tap goes straight to Hold.
            switch (_bottomLabelState)
            {
                case EBottomLabelState.Answer:
                    // If the count is zero while in Answer, state and text stay put until a later
                    // tick finds answers.
                    if (Post.AnswersCount != 0)
                    {
                        _bottomLabelState = EBottomLabelState.Hold;
                        _bottomLabelUnhacked = "Hold to show all hacks";
                    }
                    
                    break;
                case EBottomLabelState.Hold:
                    _bottomLabelState = EBottomLabelState.Tap;
                    _bottomLabelUnhacked = "Tap to add an answer";
                    break;
                case EBottomLabelState.Tap:
                    if (Post.AnswersCount == 0)
                    {
                        _bottomLabelState = EBottomLabelState.Hold;
                    }
                    else
                    {
                        _bottomLabelState = EBottomLabelState.Answer;
                    }
                    _bottomLabelUnhacked = GetAmountOfHacksString(Post.AnswersCount);
                    break;
            }
            RaisePropertyChanged(() => LblCyteRelSecondary);
        }

        /// <summary>
        /// Uses the singular wording only for 1; for example, 5 gives "There are 5 hacks on this
        /// post".
        /// </summary>
        private string GetAmountOfHacksString(int answersCount)
        {
            switch (answersCount)
            {
                case 0:
                    return "There are no hacks on this post";
                case 1:
                    return "There is 1 hack on this post";
                default:
                    return $@"There are {answersCount} hacks on this post";
            }
        }

        /// <summary>
        /// Bumps the session count before building the traits, so the event carries the updated
        /// number.
        /// </summary>
        public void TrackStartViewingPost()
        {
            AnalyticsHelper.PostsViewedThisSession++;
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Start_Viewing_Post, PostTrackingProperties);
            var incrementTraits = new Traits();
            incrementTraits.Add(AnalyticsTags.TotalAmountOfPostsViewed, 1);
            AnalyticsHelper.Identify(incrementTraits);
        }
        
        public void TrackStopViewingPost()
        {
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Stop_Viewing_Post, PostTrackingProperties);
        }
    }
}

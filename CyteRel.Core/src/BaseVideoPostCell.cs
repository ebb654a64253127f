/*
 * Backs one video post cell in a feed list. It wraps an HTTVideoPost and exposes bindable derived
 * values and commands, and it routes user actions to network calls, modal navigation, messenger
 * broadcasts and analytics events. The favorite and like toggles change local counters at once and
 * start the network request without waiting for it. The "more" command builds an action sheet
 * whose items depend on the admin flag, post ownership and answer state. Destructive items go
 * through one confirmation helper, which runs the action only on confirm and shows a toast based
 * on its boolean result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Helpers;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Custom.Items;
using CyteRel.Core.ViewModels.Default;
using CyteRel.Core.ViewModels.Tabs.Feed.ViewModels;
using CyteRel.Core.ViewModels.Tabs.Record.ViewModels;
using Humanizer;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace CyteRel.Core
{
    public class BaseVideoPostCell : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Services supplied through the constructor and kept for the cell's lifetime; protected so
        /// subclasses can reach them.
        /// </summary>
        protected readonly INetworkService _network;
        protected readonly IMvxNavigationService _navigation;
        protected readonly IAuthenticationService _auth;
        protected readonly IMvxMessenger _messenger;
        
        
        private HTTVideoPost _post;
        public HTTVideoPost Post
        {
            get => _post;
            set
            {
                // Skips all notifications when the new post equals the current one, so re-binding
                // the same object raises nothing.
                if (Equals(_post, value))
                    return;
                _post = value;

                // The cell type, time label and colour getters all read Post, so they are
                // re-announced here; Post itself is raised last.
                RaisePropertyChanged(()=>EProfileDetailCellType);
                RaisePropertyChanged(()=>LblTimeAgo);
                RaisePropertyChanged(()=>AnswerViewBackgroundColor);
                
                RaisePropertyChanged(()=>CommandFavorite);
                RaisePropertyChanged(()=>CommandLike);
                RaisePropertyChanged(()=>CommandCyteRel);
                RaisePropertyChanged(()=>CommandShowPostAnswers);
                
                RaisePropertyChanged(()=>Post);
            }
        }
        
        
        /// <summary>
        /// Chooses the cell layout from the answer: no UserAnswer gives DEFAULT, an answer with
        /// non-null Text gives ANSWER_TEXT (an empty string still counts), and any other answer
        /// gives ANSWER_YOUTUBE. Post must be set before this is read.
        /// </summary>
        public EProfileDetailCellType EProfileDetailCellType
        {
            get
            {
                if (Post.UserAnswer == null)
                    return EProfileDetailCellType.DEFAULT;

                if (Post.UserAnswer.Text != null)
                {
                    return EProfileDetailCellType.ANSWER_TEXT;
                }

                return EProfileDetailCellType.ANSWER_YOUTUBE;
            }
        }

        /// <summary>
        /// Humanizer treats DatePosted as UTC because of the true argument and yields relative text
        /// such as "2 hours ago".
        /// </summary>
        public string LblTimeAgo => Post.DatePosted.Humanize(true);
        
        /// <summary>
        /// Where the cell is shown; every analytics event sends its description as FromWhere.
        /// </summary>
        private readonly EAppLocation _appLocation;
        
        private bool _isFavorite;
        /// <summary>
        /// Local favorite state seeded from the post in the constructor; the toggle command flips
        /// this rather than the post's own flag.
        /// </summary>
        public bool IsFavorite
        {
            get => _isFavorite;
            set
            {
                // The early return means a toggle raises exactly one pair of notifications per
                // real change.
                if (_isFavorite == value)
                    return;
                _isFavorite = value;
                RaisePropertyChanged(() => CommandFavorite);
                RaisePropertyChanged(() => IsFavorite);
            }
        }

        private bool _isLiked;
        public bool IsLiked
        {
            get => _isLiked;
            set
            {
                if (_isLiked == value)
                    return;
                _isLiked = value;
                RaisePropertyChanged(() => CommandLike);
                RaisePropertyChanged(() => IsLiked);
            }
        }
        
        /// <summary>
        /// Picks the detail background purely from Post.IsAnswered.
        /// </summary>
        public System.Drawing.Color AnswerViewBackgroundColor => Post.IsAnswered
            ? Constants.Colors.DetailHacked
            : Constants.Colors.DetailUnhacked;
        
        
        /// <summary>
        /// Created on first access and cached in _commandFavorite. The flag is flipped first, and
        /// both counters then move by the new value: with FavoritesCount 3 and IsFavorite false,
        /// one tap gives true and 4 and raises the user's total by one, and a second tap gives
        /// false and 3 again.
        /// </summary>
        public MvxCommand CommandFavorite => _commandFavorite ?? (_commandFavorite = new MvxCommand(() =>
        {
            IsFavorite = !IsFavorite;
            Post.FavoritesCount += IsFavorite ? 1 : -1;
            AuthUser.Instance.User.FavoritesCount += IsFavorite ? 1 : -1;
            // The bool tells the service whether to add or remove the post from the "favorites"
            // collection; the command returns without waiting for the task.
            _network.AddPostToCollection("favorites", Post.DocId, IsFavorite).Forget();

            // Counts in these traits are the values after the toggle, so they match what the UI
            // now shows.
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()},
                {AnalyticsTags.AmountOfFavoritesOnPost, Post.FavoritesCount},
                {AnalyticsTags.AmountOfFavoritesForUser, AuthUser.Instance.User.FavoritesCount},
            };
            AnalyticsHelper.TrackEvent(IsFavorite ? EAnalyticsEvent.Post_Favorite_Added : EAnalyticsEvent.Post_Favorite_Removed, dict);

            var identifyDict = new Segment.Model.Traits
            {
                {AnalyticsTags.AmountOfFavorites, AuthUser.Instance.User.FavoritesCount}
            };
            // Updates the user-level trait with the new favorites total, separate from the
            // per-post event above.
            AnalyticsHelper.Identify(identifyDict);
        }));
        
        /// <summary>
        /// Mirrors CommandFavorite for likes, using the "likes" collection and the like counters.
        /// </summary>
        public MvxCommand CommandLike => _commandLike ?? (_commandLike = new MvxCommand(() =>
        {
            IsLiked = !IsLiked;
            Post.LikesCount += IsLiked ? 1 : -1;
            AuthUser.Instance.User.LikesCount += IsLiked ? 1 : -1;
            _network.AddPostToCollection("likes", Post.DocId, IsLiked).Forget();
            
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()},
                {AnalyticsTags.AmountOfLikesOnPost, Post.LikesCount},
                {AnalyticsTags.AmountOfLikesForUser, AuthUser.Instance.User.LikesCount},
            };
            AnalyticsHelper.TrackEvent(IsLiked ? EAnalyticsEvent.Post_Like_Added : EAnalyticsEvent.Post_Like_Removed, dict);
            
            var identifyDict = new Segment.Model.Traits
            {
                {AnalyticsTags.AmountOfLikes, AuthUser.Instance.User.LikesCount}
            };
            AnalyticsHelper.Identify(identifyDict);
            
            // LikesCount was changed inside the same Post object, so the setter would not fire;
            // raising Post directly makes bindings re-read the new count.
            RaisePropertyChanged(()=>Post);
        }));
        
        public MvxAsyncCommand CommandOpenVideoFullScreen => _commandOpenVideoFullScreen ?? (_commandOpenVideoFullScreen = new MvxAsyncCommand(OnOpenVideoFullScreen));

        /// <summary>
        /// Passes false for fromMoreMenu; the action sheet calls the same handler with true so
        /// analytics can tell the two entry points apart.
        /// </summary>
        public MvxAsyncCommand CommandOpenAnswerInYouTube => _commandOpenAnswerInYouTube ?? (_commandOpenAnswerInYouTube = new MvxAsyncCommand(() => OnOpenAnswerInYouTube(false)));

        public MvxCommand CommandCyteRel => _commandCyteRel ?? (_commandCyteRel = new MvxCommand(() =>
        {
            OnCyteRel(false);
        }));
        
        public MvxCommand CommandShowPostAnswers => _commandShowPostAnswers ?? (_commandShowPostAnswers = new MvxCommand(() =>
        {
            OnShowAnswers(false);
        }));
        
        /// <summary>
        /// Logs the tap, then awaits the sheet; the item list is rebuilt on every tap, so it
        /// reflects the current answer count and ownership.
        /// </summary>
        public MvxAsyncCommand CommandShowMore => _commandShowMore ?? (_commandShowMore = new MvxAsyncCommand(async () =>
        {
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Show_More_Options, dict);
           
            await ActionSheetHelper.ShowActionSheet(_navigation, CreateActionSheetItems(), "More actions", "Note: Falsely reporting may result in your account getting disabled.");
        }));

        /// <summary>
        /// Backing fields for the lazily created commands; each stays null until its property is
        /// first read.
        /// </summary>
        private MvxCommand _commandFavorite;
        private MvxCommand _commandLike;
        private MvxAsyncCommand _commandOpenVideoFullScreen;
        private MvxAsyncCommand _commandOpenAnswerInYouTube;
        private MvxCommand _commandCyteRel;
        private MvxCommand _commandShowPostAnswers;
        private MvxAsyncCommand _commandShowMore;
        
        public BaseVideoPostCell(INetworkService network, IMvxNavigationService navigation,
            IAuthenticationService auth, IMvxMessenger messenger, HTTVideoPost post, EAppLocation cellLocation)
        {
            _network = network;
            _navigation = navigation;
            _auth = auth;
            _messenger = messenger;
            // Post is assigned through the setter, so its notifications fire during construction.
            Post = post;
            // The backing flags start false, so these setters raise notifications only when the
            // post's flag is true.
            IsFavorite = post.IsFavorite;
            IsLiked = post.IsLiked;
            _appLocation = cellLocation;
        }
        
        /// <summary>
        /// Only an admin or the post's owner writes the thumbnail size; for anyone else this does
        /// nothing.
        /// </summary>
        public void AddThumbnailSizeToDocument(float width, float height)
        {
            if (AuthUser.Instance.User.IsAdmin || Post.IsMine)
                _network.AddImageSizeToPost(Post.DocId, width, height);
        }
        
        /// <summary>
        /// Logs the post, poster and recording details, then opens CyteRelViewModel modally with
        /// the current post. Poster and VideoInfo must be non-null; a missing artist or location is
        /// sent as a null trait.
        /// </summary>
        private void OnCyteRel(bool fromMoreMenu)
        {
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.PosterDisplayName, Post.Poster.DisplayName},
                {AnalyticsTags.PosterUserId, Post.Poster.UserId},
                {AnalyticsTags.AmountOfAnswersOnPost, Post.AnswersCount},
                {AnalyticsTags.RecordingType, ERecordingType.VIDEO.GetDescription()},
                {AnalyticsTags.ArtistName, Post.VideoInfo.SimpleArtist?.Name},
                {AnalyticsTags.LocationName, Post.VideoInfo.SimpleLocation?.Name},
                {AnalyticsTags.RecordingDate, Post.VideoInfo.Date},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()},
                {AnalyticsTags.FromMoreMenu, fromMoreMenu},
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Hack_the_Track, dict);
            
            _navigation.Navigate<CyteRelViewModel, HTTVideoPost>(Post, PresentationHints.PresentModally);
        }

        private void OnShowAnswers(bool fromMoreMenu)
        {
            // With no answers the user gets a message and the method returns before any analytics
            // event or navigation.
            if (Post.AnswersCount == 0)
            {
                Dialogs.ShowMessage("No answers", "This post doesn't have any answers yet, check again later!", "Ok");
                return;
            }
            
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.AmountOfAnswersOnPost, Post.AnswersCount},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()},
                {AnalyticsTags.FromMoreMenu, fromMoreMenu},
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Show_Post_Answers, dict);
            
            var param = new PostAnswersListViewModelParameters(Post);
            // The answers list receives the post wrapped in its parameter object and is presented
            // modally.
            _navigation.Navigate<PostAnswersListViewModel, PostAnswersListViewModelParameters>(param, PresentationHints.PresentModally);
        }
        
        private async Task OnOpenAnswerInYouTube(bool fromMoreMenu)
        {
            // A null or empty VideoId returns before logging, so no Open_YouTube event is recorded
            // for posts without an answer video.
            if(string.IsNullOrEmpty(Post.Answer.VideoId))
                return;

            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.OpenedYouTubeFrom, EYouTubeLocation.POST_ANSWER.GetDescription()},
                {AnalyticsTags.Answer, Post.Answer.AnswerText},
                {AnalyticsTags.VideoId, Post.Answer.VideoId},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()},
                {AnalyticsTags.FromMoreMenu, fromMoreMenu},
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_YouTube, dict);
            
            // Uses the string extension to open the answer video ID in YouTube.
            await Post.Answer.VideoId.OpenInYouTube();
        }
        
        private async Task OnOpenVideoFullScreen()
        {
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Video_Full_Screen, dict);
            
            // Full-screen playback receives only the video URL, not the post.
            var param = new DefaultVideoViewModelParameter(Post.VideoInfo.VideoURL);
            await _navigation.Navigate<DefaultVideoViewModel, DefaultVideoViewModelParameter>(param,
                PresentationHints.PresentModally);
        }
        
        /// <summary>
        /// Item order is fixed: delete, then report/hide/block, edit, Hack the Track, show answers,
        /// open in YouTube. For example, the owner's unanswered post with 2 answers gives Delete,
        /// Edit, Hack the Track, Show answers. A non-admin viewing someone else's post with 0
        /// answers gets Report, Hide post, Block user, Hack the Track.
        /// </summary>
        private List<ActionSheetItem> CreateActionSheetItems()
        {
            var items = new List<ActionSheetItem>();
            
            var reportPost = new ActionSheetItem
                ("Report", OnReport, Constants.Colors.BtnIncorrect);
            var hidePost = new ActionSheetItem
                ("Hide post", OnHidePost, Constants.Colors.BtnIncorrect);
            var blockUser = new ActionSheetItem
                ("Block user", OnBlockUser, Constants.Colors.BtnIncorrect);

            var deletePost = new ActionSheetItem
                ("Delete post", OnDeletePost, Constants.Colors.BtnIncorrect);
            var editPost = new ActionSheetItem
                ("Edit post", OnEditPost, Constants.Colors.White);
            
            var hackTrack = new ActionSheetItem
                ("Hack the Track", () => OnCyteRel(true), Constants.Colors.White);
            var showAnswers = new ActionSheetItem
                ("Show answers", () => OnShowAnswers(true), Constants.Colors.White);
            var openInYoutube = new ActionSheetItem
                ("Open in YouTube", async () => await OnOpenAnswerInYouTube(true), Constants.Colors.White);

            // Delete and edit share the same admin-or-owner condition; report, hide and block
            // appear only on other users' posts, so an admin sees both groups there.
            if (AuthUser.Instance.User.IsAdmin || Post.IsMine)
                items.Add(deletePost);
            
            if (!Post.IsMine)
            {
                items.Add(reportPost);
                items.Add(hidePost);
                items.Add(blockUser);
            }

            if (AuthUser.Instance.User.IsAdmin || Post.IsMine)
                items.Add(editPost);
            
            // Hack the Track is always offered; the answer items follow the same conditions the
            // direct commands enforce.
            items.Add(hackTrack);
            if(Post.AnswersCount != 0)
                items.Add(showAnswers);
            if(Post.IsAnswered)
                items.Add(openInYoutube);
            
            return items;
        }

        /// <summary>
        /// Logs the edit, then opens PostInfoViewModel with the current post using the
        /// PresentInModal hint.
        /// </summary>
        private void OnEditPost()
        {
            var dict = new Segment.Model.Traits
            {
                {AnalyticsTags.PostId, Post.DocId},
                {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
            };
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Edit_Post, dict);
            
            var param = new PostInfoViewModelParameter(null, true, Post, 0);
            _navigation.Navigate<PostInfoViewModel, PostInfoViewModelParameter>(param, PresentationHints.PresentInModal);
        }
        
        private void OnReport()
        {
            // The analytics event is sent inside the confirmed callback, so cancelling the dialog
            // logs nothing; the service's bool decides which toast appears.
            ShowMoreActionConfirmation("report", "post", async () =>
            {
                var dict = new Segment.Model.Traits
                {
                    {AnalyticsTags.PostId, Post.DocId},
                    {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
                };
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Report_Post, dict);
                
                return await _network.ReportPost(Post.DocId);
            });
        }
        
        private void OnHidePost()
        {
            ShowMoreActionConfirmation("hide", "post", async () =>
            {
                var dict = new Segment.Model.Traits
                {
                    {AnalyticsTags.PostId, Post.DocId},
                    {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
                };
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Hide_Post, dict);
                
                // Only a successful hide broadcasts RemovePostFromItemsMessage with the post id,
                // so listeners drop the post only after the server agrees.
                var success = await _network.HidePost(Post.DocId);
                if (success)
                    _messenger.Publish(new RemovePostFromItemsMessage(this, Post.DocId));

                return success;
            });
        }

        private void OnBlockUser()
        {
            // Passes an extra line for the dialog; on success it broadcasts BlockUserMessage with
            // the poster's user id.
            ShowMoreActionConfirmation("block", "user", async () =>
            {
                var dict = new Segment.Model.Traits
                {
                    {AnalyticsTags.PostId, Post.DocId},
                    {AnalyticsTags.BlockedUserId, Post.Poster.UserId},
                    {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
                };
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Block_User, dict);
                
                var success = await _network.BlockUser(Post.Poster.UserId);
                if(success)
                    _messenger.Publish(new BlockUserMessage(this, Post.Poster.UserId));
                
                return success;
            }, "Doing so will refresh all posts in the feed");
        }
        
        private void OnDeletePost()
        {
            ShowMoreActionConfirmation("delete", "post", async () =>
            {
                var dict = new Segment.Model.Traits
                {
                    {AnalyticsTags.PostId, Post.DocId},
                    {AnalyticsTags.FromWhere, _appLocation.GetDescription()}
                };
                // For the owner's own post the trait predicts the count after deletion: PostsCount
                // 5 is sent as 4. An admin deleting someone else's post leaves their own count
                // untouched, so the trait is omitted.
                if (Post.IsMine)
                {
                    dict.Add(AnalyticsTags.AmountOfPostsForUser, AuthUser.Instance.User.PostsCount - 1);
                }
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Delete_Post, dict);

                if (Post.IsMine)
                {
                    var identifyDict = new Segment.Model.Traits
                    {
                        {AnalyticsTags.AmountOfPosts, AuthUser.Instance.User.PostsCount - 1},
                    };
                    AnalyticsHelper.Identify(identifyDict);
                }
                
                // On success the same RemovePostFromItemsMessage as hiding is published.
                var success = await _network.DeletePost(Post.DocId);
                if(success)
                    _messenger.Publish(new RemovePostFromItemsMessage(this, Post.DocId));
                
                return success;
            });
        }
        
        /// <summary>
        /// Builds text such as "Are you sure you want to hide this post?" and always adds "This
        /// action cannot be undone.", with extraMessage on a new line when it is non-empty. The
        /// method returns as soon as the dialog is shown; func runs only if the user confirms.
        /// </summary>
        private void ShowMoreActionConfirmation(string action, string what, Func<Task<bool>> func, string extraMessage = null)
        {
            var message = $"Are you sure you want to {action} this {what}?";
            var optionalMessage = "This action cannot be undone.";
            if (!string.IsNullOrEmpty(extraMessage))
                optionalMessage += "\n" + extraMessage;
            
            Dialogs.ShowConfirmMessage
            (
                message,
                optionalMessage, 
                "Yes, I'm sure",
                async (execute) =>
                {
                    // A false result (cancel) does nothing; a confirmed action awaits func and
                    // shows a success or failure toast based on its bool.
                    if (execute)
                    {
                        var res = await func();
                        if(res)
                            Dialogs.ShowSuccessToast(true, "Action successfully executed!");
                        else
                            Dialogs.ShowSuccessToast(false, "Something went wrong, please try again.");
                    }
                },
                "No, cancel"
            );
        }
    }
}

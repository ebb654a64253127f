/*
 * Backs the screen where a recorded video becomes a new post, or where an existing post's artist,
 * location and date are edited. Prepare picks the mode from its parameter: create mode keeps the
 * video path and duration, and Initialize then loads a thumbnail, while edit mode copies the
 * post's fields into bindable properties. Compression writes to a path made by appending a GUID to
 * the source path, and UpdateCompression lets outside code set that path and the status.
 * CommandPost either waits for compression and uploads, or saves the edited post and publishes it.
 * Both flows and CommandDelete finish through Close.
 */
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Messages;
using CyteRel.Core.Models;
using CyteRel.Core.Services.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Plugin.FirebaseAuth;
using System;
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using Segment.Model;
using System.Drawing;
using System.IO;

namespace CyteRel.Core.ViewModels.Tabs.Record.ViewModels
{
    public class PostInfoViewModel : BaseViewModel<PostInfoViewModelParameter, bool>
    {
        //Private
        private readonly IMediaService _mediaService;
        /// <summary>
        /// Used only by UpdatePost, to publish the edited post.
        /// </summary>
        private readonly IMvxMessenger _messenger;

        /// <summary>
        /// _videoPath is the recorded file and is set only in create mode. _compressedVideoPath is
        /// the file CreatePost uploads; CompressVideo or UpdateCompression sets it.
        /// </summary>
        private string _videoPath, _compressedVideoPath;
        /// <summary>
        /// The thumbnail size is set in Initialize only when a thumbnail is found, so otherwise it
        /// stays 0. The duration comes from the parameter. All three go into the new post's video
        /// info.
        /// </summary>
        private int _thumbnailWidth, _thumbnailHeight, _videoDurationInSeconds;
        /// <summary>
        /// Backs IsEditing. Prepare sets it from the parameter, and it selects the button labels,
        /// the command branches and Close's behaviour.
        /// </summary>
        private bool _isEditing;
        private string _txtDate;
        private byte[] _thumbnailByteArray;
        private HTTSimpleArtist _artist;
        private HTTSimpleLocation _location;
        private DateTime? _date;
        private HTTVideoPost _post;
        private EVideoCompressionStatus _videoCompressionStatus;
        /// <summary>
        /// True only while CreatePost is inside its try block. While it is true, a Failed status is
        /// left for CreatePost to report rather than retried.
        /// </summary>
        private bool _isPostWaitingForCompression;
        /// <summary>
        /// Backs VideoPath. In create mode it holds a copy of _videoPath. In edit mode Prepare
        /// never sets it, so it stays null.
        /// </summary>
        private string _displayVideoPath;

        //Commands
        private MvxCommand _commandDelete;
        private MvxAsyncCommand _commandPost, _commandAddArtist, _commandAddLocation;
        private MvxCommand _commandClearArtist, _commandClearLocation, _commandClearDate;

        //Props
        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Post_Info;

        public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;

        /// <summary>
        /// The button labels depend on this flag, so the setter raises them too. For example,
        /// switching to true shows "Save" and "Cancel" in place of "Post" and "Delete".
        /// </summary>
        public bool IsEditing
        {
            get => _isEditing;
            set
            {
                if (_isEditing == value)
                    return;

                _isEditing = value;
                RaisePropertyChanged(() => LblPost);
                RaisePropertyChanged(() => LblDelete);
                RaisePropertyChanged(() => IsEditing);
            }
        }
        public string LblPost => !IsEditing ? "Post" : "Save";
        public string LblAddInformation => "Add Information";

        public string LblArtist => "Artist";

        public string LblLocation => "Location";

        public string LblDate => "Date";

        public string LblInappropriateContent => "Note: Posting inappropriate content may result\n in your account being blocked.";

        public string LblDelete => !IsEditing ? "Delete" : "Cancel";
        public string TxtDate
        {
            get => _txtDate;
            set
            {
                if (string.Equals(_txtDate, value, StringComparison.Ordinal))
                    return;

                _txtDate = value;
                RaisePropertyChanged(() => TxtDate);
            }
        }

        /// <summary>
        /// Equals on arrays compares references. A new array with the same bytes still counts as a
        /// change.
        /// </summary>
        public byte[] ThumbnailByteArray
        {
            get => _thumbnailByteArray;
            private set
            {
                if (Equals(_thumbnailByteArray, value))
                    return;

                _thumbnailByteArray = value;
                RaisePropertyChanged(() => ThumbnailByteArray);
            }
        }

        /// <summary>
        /// A new Traits is built on every read, so CreatePost can add a key to its own copy without
        /// changing later reads. Prepare sets Post only in edit mode, so in create mode every
        /// Post-based value here is null.
        /// </summary>
        private Traits PostTrackingProperties =>
            new Traits
            {
                { AnalyticsTags.PostId, Post?.DocId },
                { AnalyticsTags.PosterDisplayName, Post?.Poster?.DisplayName },
                { AnalyticsTags.PosterUserId, Post?.Poster?.UserId },
                { AnalyticsTags.RecordingType, ERecordingType.VIDEO.GetDescription() },
                { AnalyticsTags.VideoDurationInSeconds, Post?.VideoInfo?.DurationInSeconds },
                { AnalyticsTags.ArtistName, Post?.VideoInfo?.SimpleArtist?.Name},
                { AnalyticsTags.LocationName, Post?.VideoInfo?.SimpleLocation?.Name},
                { AnalyticsTags.RecordingDate, Post?.VideoInfo?.Date}
            };

        public HTTSimpleArtist Artist
        {
            get => _artist;
            set
            {
                if (Equals(_artist, value))
                    return;

                _artist = value;
                RaisePropertyChanged(() => Artist);
            }
        }

        public HTTSimpleLocation Location
        {
            get => _location;
            set
            {
                if (Equals(_location, value))
                    return;

                _location = value;
                RaisePropertyChanged(() => Location);
            }
        }

        /// <summary>
        /// Keeps TxtDate in step with Date. For example, a null value or General.UnknownDate gives
        /// an empty TxtDate, and any other date is formatted with General.DefaultDateFormat.
        /// </summary>
        public DateTime? Date
        {
            get => _date;
            set
            {
                if (Equals(_date, value))
                    return;

                _date = value;
                RaisePropertyChanged(() => Date);

                if(value.HasValue && value != General.UnknownDate)
                    TxtDate = value?.ToString(General.DefaultDateFormat);
                else
                    TxtDate = string.Empty;
            }
        }

        /// <summary>
        /// PostTrackingProperties is computed from Post, so its change is raised here as well.
        /// </summary>
        public HTTVideoPost Post
        {
            get => _post;
            set
            {
                if (Equals(_post, value))
                    return;

                _post = value;
                RaisePropertyChanged(() => PostTrackingProperties);
                RaisePropertyChanged(() => Post);
            }
        }

        /// <summary>
        /// Set by CompressVideo and by both UpdateCompression overloads. CreatePost polls it to
        /// learn when compression has finished.
        /// </summary>
        private EVideoCompressionStatus VideoCompressionStatus
        {
            get => _videoCompressionStatus;
            set
            {
                if (_videoCompressionStatus == value)
                    return;

                _videoCompressionStatus = value;
                RaisePropertyChanged(() => VideoCompressionStatus);


                // A Failed status restarts compression, unless a post is waiting for it; then the
                // post reports the failure instead.
                if (value == EVideoCompressionStatus.Failed && !_isPostWaitingForCompression)
                    CompressVideo().Forget();
            }
        }

        public string VideoPath
        {
            get => _displayVideoPath;
            private set
            {
                if (string.Equals(_displayVideoPath, value, StringComparison.Ordinal))
                    return;

                _displayVideoPath = value;
                RaisePropertyChanged(() => VideoPath);
            }
        }

        /// <summary>
        /// Deletes the recorded file and logs a cancel event that depends on the mode, then closes
        /// through Close. The compressed copy is deleted only when PlatformIsTouch is true.
        /// </summary>
        public MvxCommand CommandDelete => _commandDelete ?? (_commandDelete =
            new MvxCommand(async () =>
                {
                    //Delete
                    if(File.Exists(_videoPath))
                        File.Delete(_videoPath);

                    if(PlatformIsTouch && File.Exists(_compressedVideoPath))
                        File.Delete(_compressedVideoPath);

                    //Analytics
                    if(IsEditing)
                        AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Update_Cancelled, PostTrackingProperties);
                    else
                        AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Upload_Cancelled, PostTrackingProperties);

                    await Close();
                }));

        /// <summary>
        /// No canExecute is given, and concurrent execution is off, so a second tap while an upload
        /// or update is running does not start another one.
        /// </summary>
        public MvxAsyncCommand CommandPost => _commandPost ??
                                              (_commandPost =
                                                  new MvxAsyncCommand(async () =>
                                                  {
                                                      if (IsEditing)
                                                      {
                                                          //Analytics
                                                          AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Update_Clicked, PostTrackingProperties);

                                                          await UpdatePost();
                                                      }
                                                      else
                                                      {
                                                          //Analytics
                                                          AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Upload_Clicked, PostTrackingProperties);

                                                          await CreatePost();
                                                      }
                                                  }, null, false));

        /// <summary>
        /// The artist and location commands each open a modal search list. The choice is written
        /// back only when the result has the expected type.
        /// </summary>
        public MvxAsyncCommand CommandAddArtist => _commandAddArtist ??
                                                   (_commandAddArtist =
                                                       new MvxAsyncCommand(NavigateToArtistSearchList));

        public MvxAsyncCommand CommandAddLocation => _commandAddLocation ??
                                                     (_commandAddLocation =
                                                         new MvxAsyncCommand(NavigateToLocationSearchList));

        /// <summary>
        /// The three clear commands set their value to null. For the date, the Date setter then
        /// empties TxtDate.
        /// </summary>
        public MvxCommand CommandClearArtist => _commandClearArtist ?? (_commandClearArtist =
            new MvxCommand(() =>
            {
                Artist = null;
            }));

        public MvxCommand CommandClearLocation => _commandClearLocation ?? (_commandClearLocation =
            new MvxCommand(() =>
            {
                Location = null;
            }));

        public MvxCommand CommandClearDate => _commandClearDate ?? (_commandClearDate =
            new MvxCommand(() =>
            {
                Date = null;
            }));

        //Constructor
        public PostInfoViewModel(IMvxNavigationService navigationService, INetworkService networkService,
            IAuthenticationService authenticationService, IMediaService mediaService, IMvxMessenger messenger) : base(
            navigationService, networkService, authenticationService)
        {
            _mediaService = mediaService;
            _messenger = messenger;
        }

        /// <summary>
        /// IsEditing is set first because the rest of Prepare branches on it.
        /// </summary>
        public override void Prepare(PostInfoViewModelParameter parameter)
        {
            IsEditing = parameter.IsEditing;

            if (parameter.IsEditing)
            {
                // Post is assigned before its fields are copied, so the tracking properties refer
                // to this post. Missing VideoInfo parts leave Artist, Location and Date null.
                Post = parameter.Post;

                Artist = parameter.Post?.VideoInfo?.SimpleArtist;
                Location = parameter.Post?.VideoInfo?.SimpleLocation;
                Date = parameter.Post?.VideoInfo?.Date;
            }
            else
            {
                // The private path is used for file work and compression, and VideoPath is the
                // bindable copy for the view.
                _videoPath = parameter.VideoPath;
                VideoPath = _videoPath;

                 _videoDurationInSeconds = parameter.VideoDurationInSeconds;
            }

            // The IsEditing setter returns early when the value is unchanged. Create mode keeps
            // the default false, so these explicit raises make sure the labels are still pushed.
            RaisePropertyChanged(() => LblPost);
            RaisePropertyChanged(() => LblDelete);
        }

        /// <summary>
        /// In create mode, GetThumbnailByPath returns a tuple of bytes, width and height. When the
        /// bytes are null, the thumbnail stays null and the sizes stay 0, and base initialization
        /// still runs.
        /// </summary>
        public override async Task Initialize()
        {
            if(!IsEditing)
            {
                var result = _mediaService.GetThumbnailByPath(_videoPath);
                var byteArray = result.Item1;
                if (byteArray != null)
                {
                    var width = result.Item2;
                    var height = result.Item3;

                    ThumbnailByteArray = byteArray;
                    _thumbnailWidth = width;
                    _thumbnailHeight = height;

                    // The setter has already raised this change; this line raises it again and
                    // waits for that to finish before base.Initialize runs.
                    await RaisePropertyChanged(() => ThumbnailByteArray);
                }
            }

            await base.Initialize();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            //Compress
            if (!PlatformIsDroid)
                CompressVideo().Forget();
        }

        /// <summary>
        /// The output path is stored before the status. A Completed status can let CreatePost's
        /// wait loop go on to upload _compressedVideoPath, so the path must already be in place.
        /// </summary>
        public void UpdateCompression(string outputPath, EVideoCompressionStatus eVideoCompressionStatus)
        {
            _compressedVideoPath = outputPath;
            VideoCompressionStatus = eVideoCompressionStatus;
        }

        /// <summary>
        /// Changes only the status and keeps the last stored output path.
        /// </summary>
        public void UpdateCompression(EVideoCompressionStatus eVideoCompressionStatus)
        {
            VideoCompressionStatus = eVideoCompressionStatus;
        }

        private async Task CompressVideo()
        {
            // This guard stops duplicate runs while one is Started or after it is Completed. It
            // also does nothing in edit mode, where no video path is set, and on Android, where
            // the screen compresses and reports through UpdateCompression.
            if (PlatformIsDroid || VideoCompressionStatus == EVideoCompressionStatus.Completed || VideoCompressionStatus == EVideoCompressionStatus.Started || string.IsNullOrEmpty(_videoPath))
                return;

            // For example, "rec.mp4" becomes "rec.mp4" followed by a 36-character GUID string.
            // Each attempt therefore writes to a new file.
            _compressedVideoPath = _videoPath + Guid.NewGuid().ToString();

            // Started is set before the await so that a second caller hits the guard above. The
            // service's result then replaces it. If that result is Failed and no post is waiting,
            // the setter starts another attempt.
            VideoCompressionStatus = EVideoCompressionStatus.Started;
            VideoCompressionStatus = await _mediaService.CompressVideo(_videoPath, _compressedVideoPath);
        }

        /// <summary>
        /// The list request is started before navigating and passed in the parameter for the search
        /// screen. The modal returns an IBaseModel; only an HTTSimpleArtist is taken, and anything
        /// else, null included, is logged as leaving without an artist.
        /// </summary>
        private async Task NavigateToArtistSearchList()
        {
            var artistSearchListTask = _network.GetArtistSearchList();
            var param = new Default.DefaultSearchListParameter("Artists", "artist", typeof(HTTSimpleArtist), artistSearchListTask);

            //Analytics
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Go_To_Artist_Search_List, PostTrackingProperties);

            //Navigate
            if (await _navigation.Navigate<Default.DefaultSearchListViewModel, Default.DefaultSearchListParameter, IBaseModel>(param, PresentationHints.PresentInModal) is HTTSimpleArtist simpleArtist)
                Artist = simpleArtist;
            else
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Exit_Without_Artist, PostTrackingProperties);
        }

        /// <summary>
        /// Works like the artist search, but takes only an HTTSimpleLocation. Any other result is
        /// logged as leaving without a location.
        /// </summary>
        private async Task NavigateToLocationSearchList()
        {
            var locationSearchListTask = _network.GetLocationSearchList();
            var param = new Default.DefaultSearchListParameter("Locations", "location", typeof(HTTSimpleLocation), locationSearchListTask);

            //Analytics
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Go_To_Location_Search_List, PostTrackingProperties);

            //Navigate
            if (await _navigation.Navigate<Default.DefaultSearchListViewModel, Default.DefaultSearchListParameter, IBaseModel>(param, PresentationHints.PresentInModal) is HTTSimpleLocation simpleLocation)
                Location = simpleLocation;
            else
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Exit_Without_Location, PostTrackingProperties);
        }

        /// <summary>
        /// Date is converted to UTC, and a null date stays null.
        /// </summary>
        private async Task CreatePost()
        {
            //Video Info
            var videoInfo = new HTTVideoInfo
            {
                Date = Date?.ToUniversalTime(),
                SimpleArtist = Artist,
                SimpleLocation = Location,
                ThumbnailWidth = _thumbnailWidth,
                ThumbnailHeight = _thumbnailHeight,
                DurationInSeconds = _videoDurationInSeconds
            };

            //Poster Info
            var displayName = string.IsNullOrEmpty(AuthUser.Instance.User.DisplayName)
                ? AuthUser.Instance.User.FirstName + " " + AuthUser.Instance.User.LastName
                : AuthUser.Instance.User.DisplayName;

            // The user id comes from the current Firebase user, while the name and photo come from
            // AuthUser.
            var poster = new HTTSimpleUser
            {
                DisplayName = displayName,
                UserId = CrossFirebaseAuth.Current.Instance.CurrentUser.Uid,
                PhotoURL = AuthUser.Instance.User.PhotoURL
            };

            // Post
            var videoPost = new HTTVideoPost
            {
                DatePosted = DateTime.UtcNow,
                Poster = poster,
                VideoInfo = videoInfo
            };

            try
            {
                Dialogs.ShowLoading("Uploading...");

                // Compression is started here if it is not running, then this waits in 100 ms
                // steps while it runs. If it does not complete, the upload is reported as failed.
                _isPostWaitingForCompression = true;
                if (VideoCompressionStatus != EVideoCompressionStatus.Completed && VideoCompressionStatus != EVideoCompressionStatus.Started)
                    await CompressVideo();

                // Only Started keeps the loop going. Completed, Failed or any other status ends
                // it.
                while(VideoCompressionStatus == EVideoCompressionStatus.Started)//Waits for compression to finish
                    await Task.Delay(100);

                // Returning here still runs the finally block, which hides the loading dialog and
                // clears the waiting flag.
                if (VideoCompressionStatus != EVideoCompressionStatus.Completed)
                {
                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Uploading_Failed, PostTrackingProperties);
                    Dialogs.ShowSuccessToast(false, "Something went wrong uploading your post!", 3.0f);
                    return;
                }

                // Uploads the compressed file, not the original recording, together with the
                // thumbnail bytes read in Initialize.
                var uploadSuccess = await _network.CreatePost(videoPost, _compressedVideoPath, ThumbnailByteArray);

                Dialogs.HideLoading();

                if (uploadSuccess)
                {
                    await Close(); //Return first

                    var trackingProperties = PostTrackingProperties;
                    // Logs the post count as PostsCount + 1. For example, a stored count of 4 is
                    // sent as 5, both here and in Identify below.
                    trackingProperties.Add(AnalyticsTags.AmountOfPosts, AuthUser.Instance.User.PostsCount + 1);
                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Uploaded, trackingProperties);

                    AnalyticsHelper.Identify(new Traits{ { AnalyticsTags.AmountOfPosts, AuthUser.Instance.User.PostsCount + 1 } });
                    
                    Dialogs.ShowSuccessToast(true, "Successfully added post!");
                }
                else
                {
                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Uploading_Failed, PostTrackingProperties);
                    Dialogs.ShowSuccessToast(false, "Something went wrong uploading your post!", 3.0f);
                }
            }
            catch (Exception e)
            {
                // Any exception during compression or upload ends here, and the full exception
                // text is shown in the error dialog.
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Uploading_Failed, PostTrackingProperties);
                Dialogs.Error($"Error uploading post: {e}");
            }
            finally
            {
                // Clearing the flag means a later Failed status starts a new compression again.
                _isPostWaitingForCompression = false;
                Dialogs.HideLoading(); // Backup
            }
        }

        /// <summary>
        /// The post's video info is changed in place before the request is sent, so the edits stay
        /// on Post even if the update fails. Date is stored as it was set, without the UTC
        /// conversion that CreatePost applies.
        /// </summary>
        private async Task UpdatePost()
        {

            //Video Info
            Post.VideoInfo.SimpleArtist = Artist;
            Post.VideoInfo.SimpleLocation = Location;
            Post.VideoInfo.Date = Date;

            try
            {
                Dialogs.ShowLoading("Updating...");

                // On success the screen closes before the event and toast, in the same order as
                // CreatePost.
                var success = await _network.UpdatePost(Post);

                Dialogs.HideLoading();

                if (success)
                {
                    await Close(); //Return first

                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Updated, PostTrackingProperties);

                    Dialogs.ShowSuccessToast(true, "Post updated successfully!");
                }
                else
                {
                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Updating_Failed, PostTrackingProperties);
                    Dialogs.ShowSuccessToast(false, "Something went wrong updating your post!", 3.0f);
                }
                
                //Pass to PostViewModel
                _messenger.Publish(new UpdatePostVideoInfoMessage(this, Post));
            }
            catch (Exception e)
            {
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Post_Updating_Failed, PostTrackingProperties);
                Dialogs.Error($"Error updating post: {e}");
            }
            finally
            {
                Dialogs.HideLoading(); // Backup
            }
        }

        private async Task Close()
        {
            // On Android in create mode, this navigates to TabViewModel and clears the back stack.
            // In all other cases it closes only this view model.
            if (PlatformIsDroid && !IsEditing)
                await _navigation.Navigate<TabViewModel>(PresentationHints.ClearBackStack);
            else
                await _navigation.Close(this);
        }
    }
}

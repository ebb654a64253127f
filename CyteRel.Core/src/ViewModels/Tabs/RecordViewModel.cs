/*
 * Drives the camera screen. It toggles video recording on an injected camera object, counts
 * recording time with a one-second timer, and sends either a recorded video or a gallery-picked
 * video to the preview screen. Initialize must supply the camera before ViewAppeared, which
 * subscribes to the camera's change event; ViewDisappeared unsubscribes. IsRecording is read live
 * from the camera, so the view model raises change notifications for it after each toggle and each
 * camera event. Most user actions also log an analytics event.
 */
using System;
using System.Timers;
using Segment.Model;
using System.Threading.Tasks;
using CyteRel.Core.Constants;
using MvvmCross.Navigation;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Plugin.Media.Abstractions;
using Plugin.Media;
using CyteRel.Core.ViewModels.Tabs.Record.ViewModels;


namespace CyteRel.Core.ViewModels.Tabs
{
    public class RecordViewModel : BaseViewModel
    {
        private ICameraInfo _cameraInfo;

        /// <summary>
        /// Screen tracking is automatic only on touch platforms; elsewhere it is opted out.
        /// </summary>
        protected override EAnalyticsScreen AnalyticsScreen => PlatformIsTouch ?
                                                               EAnalyticsScreen.Record : EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        /// <summary>
        /// Reads the camera's own state and is false until Initialize supplies a camera.
        /// </summary>
        public bool IsRecording => _cameraInfo?.IsRecording ?? false;

        /// <summary>
        /// Formats the minutes and seconds of the counter, so 75 elapsed seconds shows "01:15".
        /// </summary>
        public string TxtRecordDuration => _recordDuration?.ToString(@"mm\:ss") ?? "00:00";
        
        private Timer _recordDurationTimer;
        /// <summary>
        /// Nullable counter that starts at zero. ViewAppeared and StartDurationTimer reset it, and
        /// it grows by one second on each timer tick.
        /// </summary>
        private TimeSpan ? _recordDuration = new TimeSpan();
        
        private bool _showRecordingIndicator;
        /// <summary>
        /// Set true when recording starts and cleared only in ViewAppeared, so it stays true after
        /// a stop until the view appears again.
        /// </summary>
        public bool ShowRecordingIndicator
        {
            get => _showRecordingIndicator;
            set
            {
                if (_showRecordingIndicator == value)
                    return;

                _showRecordingIndicator = value;
                RaisePropertyChanged(() => ShowRecordingIndicator);
            }
        }

        private MvxCommand _commandRecord;
        public MvxCommand CommandRecord => _commandRecord ?? (_commandRecord = new MvxCommand(DoRecord));

        private MvxCommand _commandUploadFromGallery;
        public MvxCommand CommandUploadFromGallery => _commandUploadFromGallery ?? (_commandUploadFromGallery = new MvxCommand(DoUploadFromGallery));

        private MvxAsyncCommand<string> _commandNavigateToPreview;
        public MvxAsyncCommand<string> CommandNavigateToPreview => _commandNavigateToPreview ?? (_commandNavigateToPreview = new MvxAsyncCommand<string>(DoNavigateToPreview));
        
        private MvxAsyncCommand _commandClose;
        public MvxAsyncCommand CommandClose => _commandClose ?? (_commandClose = new MvxAsyncCommand(DoClose));


        public RecordViewModel(
            IMvxNavigationService navigationService,
            INetworkService networkService,
            IAuthenticationService authenticationService)
            : base(navigationService, networkService, authenticationService)
        { }

        /// <summary>
        /// Without this call every camera-dependent member is inert: DoRecord returns early and no
        /// change event is subscribed.
        /// </summary>
        public void Initialize(ICameraInfo cameraInfo)
        {
            _cameraInfo = cameraInfo;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Returning to the screen clears the indicator and the counter, and the notification
            // makes the label show "00:00" again.
            ShowRecordingIndicator = false;
            _recordDuration = new TimeSpan();

            RaisePropertyChanged(() => TxtRecordDuration);

            // Paired with the removal in ViewDisappeared, so the handler is attached only while
            // the view is visible and is not added twice.
            if (_cameraInfo != null)
                _cameraInfo.CameraInfoChanged += CameraInfo_CameraInfoChanged;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            
            if (_cameraInfo != null)
                _cameraInfo.CameraInfoChanged -= CameraInfo_CameraInfoChanged;
        }

        async Task DoNavigateToPreview(string videoPath)
        {
            await NavigateToPreviewWithVideoPath(videoPath);
        }

        async Task NavigateToPreviewWithVideoPath(string videoPath)
        {
            // A null path closes this screen instead of opening the preview.
            if (videoPath == null)
            {
                await _navigation.Close(this);
                return;
            }

            var videoPreviewParameter = new VideoPreviewParameter
            {
                VideoPath = videoPath
            };

            // Only touch platforms pass the counter. On the gallery path it holds whatever is
            // left, which is zero after ViewAppeared unless a recording has run since.
            if (PlatformIsTouch)
            {
                videoPreviewParameter.RecordDuration = _recordDuration.Value;
            }

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Video_Preview_Shown);
            
            await _navigation.Navigate<VideoPreviewViewModel, VideoPreviewParameter>
                                (videoPreviewParameter, PresentationHints.ReplaceModal);
        }

        void DoRecord()
        {
            if (_cameraInfo == null)
                return;

            // The camera's state, not a local flag, decides whether this press starts or stops
            // recording.
            if (!_cameraInfo.IsRecording)
                StartRecording();
            else
                StopRecording();
            
            RaisePropertyChanged("IsRecording");
        }

        void StartRecording()
        {
            var traits = new Traits
            {
                { AnalyticsTags.RecordingType, ERecordingType.VIDEO.GetDescription() }
            };

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Start_Recording, traits);
            
            // The indicator is raised before the camera starts, and then the counter restarts from
            // zero.
            ShowRecordingIndicator = true;
            _cameraInfo?.StartRecordingVideo();

            StartDurationTimer();
        }

        void StopRecording()
        {
            var traits = new Traits
            {
                { AnalyticsTags.RecordingType, ERecordingType.VIDEO.GetDescription() }
            };

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Stop_Recording, traits);

            // The timer stops before the camera, so the counter freezes at the final duration that
            // NavigateToPreviewWithVideoPath later reads on touch platforms.
            StopDurationTimer();
            _cameraInfo?.StopRecordingVideo();
        }

        /// <summary>
        /// Camera updates refresh both the duration label and the recording state.
        /// </summary>
        void CameraInfo_CameraInfoChanged(object sender, EventArgs e)
        {
            RaisePropertyChanged("TxtRecordDuration");
            RaisePropertyChanged("IsRecording");
        }

        /// <summary>
        /// Declared async void because MvxCommand takes a plain action. A picked video follows the
        /// same preview path as a recording, and a null result logs that the gallery was closed.
        /// </summary>
        async void DoUploadFromGallery()
        {
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Gallery_Opened);
            
            var video = await ChooseVideo();
            if (video != null)
            {
                await NavigateToPreviewWithVideoPath(video.Path);
            }
            else
            {
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Gallery_Closed);
            }
        }

        /// <summary>
        /// Returns null after showing an error when the device can't pick videos. The finally block
        /// hides the loading dialog whether the pick succeeds, returns nothing or throws.
        /// </summary>
        async Task<MediaFile> ChooseVideo()
        {
            try
            {
                if (!CrossMedia.Current.IsPickVideoSupported)
                {
                    Dialogs.Error("Can't open gallery :(");
                    return null;
                }

                return await CrossMedia.Current.PickVideoAsync();
            }
            finally
            {
                Dialogs.HideLoading();
            }
        }
        
        async Task DoClose()
        {
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Camera_Closed);
            await _navigation.Close(this);
        }

        /// <summary>
        /// Calling StopDurationTimer first keeps at most one live timer, so a restart never counts
        /// seconds twice.
        /// </summary>
        void StartDurationTimer()
        {
            StopDurationTimer();

            // Resets a positive counter to zero and leaves a zero counter as it is.
            if (_recordDuration != null && _recordDuration.Value.Ticks > 0)
                _recordDuration = default(TimeSpan);

            _recordDurationTimer = new Timer(1000);
            _recordDurationTimer.Elapsed += RecordDurationTimer_Elapsed;
            _recordDurationTimer?.Start();
        }

        /// <summary>
        /// Unhooks and drops the timer, so calling this with no timer running does nothing.
        /// </summary>
        void StopDurationTimer()
        {
            if (_recordDurationTimer != null)
            {
                _recordDurationTimer.Stop();

                _recordDurationTimer.Elapsed -= RecordDurationTimer_Elapsed;

                _recordDurationTimer = null;
            }
        }

        void RecordDurationTimer_Elapsed(object sender, EventArgs e)
        {
            // Each tick adds one second, so after three ticks the label reads "00:03".
            _recordDuration += new TimeSpan(0, 0, 1);
            RaisePropertyChanged("TxtRecordDuration");
        }
    }
}

/*
 * Shows a just-recorded video with its length and offers three actions: discard it, save it to the
 * device gallery, or go on to the post-info screen in create mode. Prepare takes the path and,
 * when no duration is given, asks the media service for it.
 */
using CyteRel.Core.Authentication;
using CyteRel.Core.Services.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.IO;

namespace CyteRel.Core.ViewModels.Tabs.Record.ViewModels
{
    /// <summary>
    /// A RecordDuration left at its default of zero makes Prepare ask the media service for the
    /// length.
    /// </summary>
    public class VideoPreviewParameter
    {
        public string VideoPath { get; set; }

        public TimeSpan RecordDuration { get; set; }
    }

    public class VideoPreviewViewModel : BaseViewModel<VideoPreviewParameter>
    {
        //Private
        private readonly IMediaService _mediaService;
        private string _videoPath;
        /// <summary>
        /// The field has no notifying setter, so Prepare raises LblRecordDuration itself after
        /// changing it.
        /// </summary>
        private TimeSpan? _recordDuration = new TimeSpan();

        //Commands
        private MvxCommand _commandCancelRecording, _commandRecordingPost, _commandRecordingSave;

        //Props
        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Video_Preview;

        public string VideoPath
        {
            get => _videoPath;
            private set
            {
                if (string.Equals(_videoPath, value, StringComparison.Ordinal))
                    return;

                _videoPath = value;
                RaisePropertyChanged(() => VideoPath);
            }
        }

        /// <summary>
        /// Only minutes and seconds are shown. For example, 75 seconds gives "01:15", and 1 h 2 min
        /// 5 s gives "02:05". A null duration shows "00:00".
        /// </summary>
        public string LblRecordDuration => _recordDuration?.ToString("mm\\:ss") ?? "00:00";

        /// <summary>
        /// The file is deleted before the screen closes. A file that is already gone is skipped.
        /// </summary>
        public MvxCommand CommandCancelRecording => _commandCancelRecording ?? (_commandCancelRecording =
            new MvxCommand(async () =>
            {
                //Delete
                if (File.Exists(VideoPath))
                    File.Delete(VideoPath);

                //Analytics
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Video_Preview_Closed);

                //Navigate
                await _navigation.Close(this);
            }));

        public MvxCommand CommandRecordingPost => _commandRecordingPost ?? (_commandRecordingPost =
            new MvxCommand(async () =>
            {
                //Analytics
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Go_To_Add_Post_Info);

                //Navigate
                var param = new PostInfoViewModelParameter(VideoPath,false, videoDurationInSeconds: (int)_recordDuration.Value.TotalSeconds);
                await _navigation.Navigate<PostInfoViewModel, PostInfoViewModelParameter>(param, PresentationHints.PresentInModal);
            }));

        public MvxCommand CommandRecordingSave => _commandRecordingSave ?? (_commandRecordingSave =
            new MvxCommand(async () =>
            {
                //Analytics
                AnalyticsHelper.TrackEvent(EAnalyticsEvent.Save_Video);

                // The save runs only if the file is still on disk, and the service's bool picks
                // the toast.
                if (File.Exists(VideoPath))
                {
                    if (await _mediaService.SaveVideoToGallery(VideoPath))
                        Dialogs.ShowSuccessToast(true, "Video saved successfully!", 2);
                    else
                        Dialogs.ShowSuccessToast(false, "Error occurred trying to save the video, please try again!", 3);
                }
                else
                {
                    Dialogs.Error("No video found, nothing to save!");
                }
            }));

        public VideoPreviewViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService, IMediaService mediaService) : base(navigationService, networkService, authenticationService)
        {
            _mediaService = mediaService;
        }

        public override void Prepare(VideoPreviewParameter parameter)
        {
            VideoPath = parameter.VideoPath;

            // A zero duration counts as not given, so a real zero length also triggers a lookup.
            if(parameter.RecordDuration == default)
                _recordDuration = _mediaService.GetMediaDurationByPath(VideoPath);
            else 
                _recordDuration = parameter.RecordDuration;
            
            RaisePropertyChanged(() => LblRecordDuration);
        }
    }
}

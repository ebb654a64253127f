/*
 * Shows a camera preview tab that records video to a file and passes the finished file to the view
 * model for navigation to a preview. The camera view is looked up once the layout exists, started
 * on resume and stopped on pause, and this fragment is registered as its listener so the finished
 * clip reaches OnVideo. StartRecordingVideo chooses a path and starts capture, and
 * StopRecordingVideo or the close button ends it. The _closeButtonClicked flag, shared by the
 * click handler, the start of recording and OnVideo, decides whether a clip is scanned and
 * previewed or dropped. Each time the tab becomes visible, the fragment is detached and reattached
 * so its view is rebuilt.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Views.Base;
using Java.IO;
using Java.Lang;
using Wonderkiln.CameraKitLib;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Fragments
{
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.bottomtablayout, ViewPagerResourceId = Resource.Id.tabviewpager, Title = "Record", ActivityHostViewModelType = typeof(TabViewModel), AddToBackStack = true)]
    [MvxFragmentPresentation(ActivityHostViewModelType = typeof(TabViewModel), FragmentContentId = Resource.Layout.recordview,AddToBackStack = true)]
    [Register(nameof(RecordView))]
    public class RecordView : BaseFragment<RecordViewModel>, ICameraInfo, MediaScannerConnection.IOnScanCompletedListener, ICameraKitEventListener, ICameraKitEventCallback
    {
        public bool IsRecording { get; set; }
        public event EventHandler CameraInfoChanged;

        private Button _closeButton;
        /// <summary>
        /// Set by the close button and cleared when a recording starts; OnVideo checks it and drops
        /// the clip when it is set.
        /// </summary>
        private bool _closeButtonClicked;

        private CameraView _cameraKitView;

        protected override int LayoutResourceId => Resource.Layout.recordview;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            ViewModel.Initialize(this);

            InitializeCloseButton();

            _cameraKitView = view.FindViewById<CameraView>(Resource.Id.rkCamera);
            // Null-conditional here, but OnResume, OnPause and the recording methods use the field
            // directly, so the layout must contain this view.
            _cameraKitView?.AddCameraKitListener(this);

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Camera_Opened);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Started on every resume and stopped in OnPause, so the camera runs only while the
            // fragment is in the foreground.
            _cameraKitView.Start();
        }

        public override void OnPause()
        {
            _cameraKitView.Stop();
            base.OnPause();
        }

        [Obsolete]
        public void StartRecordingVideo()
        {
            var file = new File(GetVideoFilePath());
            // Cleared before capture so that an earlier close does not cause this recording's clip
            // to be dropped.
            _closeButtonClicked = false;
            // Recording continues after this call returns, and the finished clip is handled in
            // OnVideo.
            _cameraKitView.CaptureVideo(file, this);
            IsRecording = true;
            // Hidden while recording, and shown again in OnVideo once navigation to the preview
            // has been awaited.
            _closeButton.Visibility = ViewStates.Gone;
        }

        public void StopRecordingVideo()
        {
            _cameraKitView.StopVideo();
            IsRecording = false;
        }

        public void OnScanCompleted(string path, Android.Net.Uri uri) { }

        private void InitializeCloseButton()
        {
            _closeButton = View.FindViewById<Button>(Resource.Id.closeButton);
            if (_closeButton != null)
            {
                _closeButton.Visibility = ViewStates.Visible;
                // The flag is set before the video is stopped so that OnVideo for this clip
                // returns early. The host tab view is also switched back to its previous tab.
                _closeButton.Click += (s, e) =>
                {
                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Camera_Closed);

                    _closeButtonClicked = true;
                    if (Activity is TabView tabView)
                    {
                        tabView.GoToPreviousTab();
                    }

                    _cameraKitView.StopVideo();
                };
            }
        }

        [Obsolete]
        private string GetVideoFilePath()
        {
            File GetGeneralStorageDir()
            {
                return new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).Path);
            }

            bool IsExternalStorageWritable(File file)
            {
                // A missing directory is created first, and write access is checked only on an
                // existing or newly created directory.
                if (!file.IsDirectory && !file.Mkdirs())
                    return false;
                return file.CanWrite();
            }

            // The public DCIM directory is tried first. If it cannot be created or written, the
            // app's external Movies directory is used instead.
            var directory = GetGeneralStorageDir();
            if (!IsExternalStorageWritable(directory))
                directory = Context.GetExternalFilesDir(Android.OS.Environment.DirectoryMovies);

            // If the fallback directory is null, the path is only the file name, for example
            // "638000000000000000.mp4". Otherwise it is "<dir>/638000000000000000.mp4", named by
            // the current local time in ticks.
            return ((directory != null) ? directory.AbsolutePath + "/" : string.Empty) + $"{DateTime.Now.Ticks}.mp4";
        }

        public async void OnVideo(CameraKitVideo video)
        {
            // A clip ended by the close button is dropped: it is not scanned, no preview opens and
            // the close button is not shown again here.
            if (_closeButtonClicked)
            {
                return;
            }

            // Registers the file with the media scanner. This fragment is passed as the completion
            // listener, but OnScanCompleted does nothing with the result.
            MediaScannerConnection.ScanFile(Activity.ApplicationContext, new[] { video.VideoFile.Path }, null, this);

            // The close button is shown again only after navigation to the preview completes.
            await ViewModel.CommandNavigateToPreview.ExecuteAsync(video.VideoFile.Path);

            _closeButton.Visibility = ViewStates.Visible;
        }

        public void OnError(CameraKitError error) { }

        public void OnEvent(CameraKitEvent @event) { }

        public void OnImage(CameraKitImage image) { }

        public void Callback(Java.Lang.Object @event) { }

		/// <summary>
		/// Becomes true on the first visibility hint that arrives while an activity is attached.
		/// </summary>
		private bool _wasVisible;

		private void OnFirstVisible()
		{
			_wasVisible = true;
		}

		[Obsolete]
		public override bool UserVisibleHint
		{
			get { return base.UserVisibleHint; }
			// Every hint, true or false, is forwarded after the base property has been updated.
			set
			{
				base.UserVisibleHint = value;

				OnUserVisibleHintChanged(value);
			}
		}

		private void OnUserVisibleHintChanged(bool isVisible)
		{
			// Hints can arrive before the fragment is attached, and without an activity there is
			// no fragment manager to refresh with.
			if (this.Activity == null)
				return;

			if (!_wasVisible)
				this.OnFirstVisible();

			try
			{
				OnVisibilityChange(isVisible);
			}
			catch (System.Exception)
			{
				// Any exception from the refresh sends the host tab view back to its previous tab.
				if (Activity is TabView tabView)
				{
					tabView.GoToPreviousTab();
				}
			}
		}

		private void OnVisibilityChange(bool isVisible)
		{
			// Only a visible hint refreshes the fragment. Detaching and reattaching it in one
			// committed transaction recreates the view, so OnViewCreated runs again and sets up
			// the view model, the close button and the camera listener anew.
			if (isVisible)
			{

				//refresh the page
				this.Activity.SupportFragmentManager
							.BeginTransaction()
							.Detach(this)
							.Attach(this)
							.Commit();

			}
		}
	}
}

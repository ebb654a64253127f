/*
 * Sets the layout through BaseView, keeps its VideoView, and calls Start on every OnResume, so
 * coming back to the screen plays again.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using CyteRel.Core.ViewModels.Default;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Default
{
    /// <summary>
    /// A post's video full screen; it plays while the screen is shown.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DefaultVideoView : BaseView<DefaultVideoViewModel>
    {
        private VideoView _videoView;

        protected override int LayoutResourceId => Resource.Layout.DefaultVideoView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Looked up after base.OnCreate, which has set the layout this id belongs to.
            _videoView = FindViewById<VideoView>(Resource.Id.defaultVideo_video);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on the first resume too, which always follows OnCreate, so _videoView is set by
            // then.
            _videoView.Start();
        }
    }
}

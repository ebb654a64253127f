/*
 * Plays a bound video path in a VideoView on a loop. The path is set, a VideoLoop listener is
 * attached, and playback starts; VideoLoop sets up the MediaPlayer once it is prepared.
 */
using System;
using Android.Content.Res;
using Android.Media;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxVideoViewPathTargetBinding : MvxAndroidTargetBinding
    {
        public MvxVideoViewPathTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            if (value is string videoPath)
            {
                // This is a direct cast, so a target that is not a VideoView throws
                // InvalidCastException.
                var videoView = (VideoView)target;
                videoView.SetVideoPath(videoPath);
                videoView.SetOnPreparedListener(new VideoLoop());
                videoView.Start();
            }
        }
    }

    public class VideoLoop : Java.Lang.Object, MediaPlayer.IOnPreparedListener
    {
        public void OnPrepared(MediaPlayer mp)
        {
            // Playback restarts at the end of the video, frames are scaled to fit, and the screen
            // is not kept on during playback.
            mp.Looping = true;
            mp.SetVideoScalingMode(VideoScalingMode.ScaleToFit);
            mp.SetScreenOnWhilePlaying(false);
        }
    }
}

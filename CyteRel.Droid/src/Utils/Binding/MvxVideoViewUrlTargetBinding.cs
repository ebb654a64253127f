/*
 * Hands a bound HTTVideoInfo object to the custom VideoPlayerView's VideoInfo property. Values of
 * other types are ignored, and a target of another type makes the direct cast throw.
 */
using System;
using CyteRel.Core.Models;
using CyteRel.Droid.Custom.Views;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxVideoViewUrlTargetBinding : MvxAndroidTargetBinding
    {
        public MvxVideoViewUrlTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(HTTVideoInfo);

        protected override void SetValueImpl(object target, object value)
        {
            if(value is HTTVideoInfo videoInfo)
            {
                var videoView = (VideoPlayerView)target;
                videoView.VideoInfo = videoInfo;
            }
        }
    }
}

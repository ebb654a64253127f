/*
 * Sets a VideoView's source from a bound URI string parsed with Android.Net.Uri. Unlike the path
 * binding, it neither starts playback nor sets looping, and values that are not strings are
 * ignored.
 */
using System;
using Android.Net;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxVideoViewUriTargetBinding : MvxAndroidTargetBinding
    {
        public MvxVideoViewUriTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            if (value is string videoUri)
            {
                var videoView = (VideoView)target;
                videoView.SetVideoURI(Android.Net.Uri.Parse(videoUri));
            }
        }
    }
}

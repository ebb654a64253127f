/*
 * Reflects a bound recording flag on an ImageView. While recording, the view shows the red record
 * icon and pulses; otherwise it shows the plain record icon and its animation is cleared.
 */
using System;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.Core.Content;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxRecordButtonTargetBinding: MvxAndroidTargetBinding
    {
        public MvxRecordButtonTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (value is bool isRecording)
            {
                if (target is ImageView imageView)
                {
                    int drawableResource;
                    if (!isRecording)
                    {
                        drawableResource = Resource.Drawable.ic_record;
                        imageView.ClearAnimation();
                    }
                    else
                    {
                        // The view shrinks to 80% in both axes around its centre, the 0.5 pivot of
                        // its own size, over one second. It then grows back, repeating until a
                        // false value calls ClearAnimation.
                        var anim = new ScaleAnimation(1.0f, 0.8f, 1.0f, 0.8f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f)
                        {
                            Duration = 1000,
                            StartOffset = 0,
                            RepeatMode = RepeatMode.Reverse,
                            RepeatCount = Animation.Infinite
                        };
                        // Each true value starts a new ScaleAnimation, which replaces any
                        // animation already running on the view.
                        imageView.StartAnimation(anim);
                        drawableResource = Resource.Drawable.ic_record_red;
                    }
                    var drawable = ContextCompat.GetDrawable(imageView.Context, drawableResource);
                    imageView.SetImageDrawable(drawable);
                }
            }
        }
    }
}

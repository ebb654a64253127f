/*
 * Animates a LinearLayout while a bound bool is true and hides it otherwise. True starts a
 * repeating fade, while false, null or any non-bool value sets the layout to Gone.
 */
using System;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxPendingTargetBinding : MvxAndroidTargetBinding
    {
        public MvxPendingTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if(value is bool isPending && isPending)
            {
                    if(target is LinearLayout layout)
                    {
                        // Alpha runs from 0 to 1 over one second. With Reverse and Infinite it
                        // then runs back again, without end, giving a two-second blink cycle.
                        var anim = new AlphaAnimation(0, 1)
                        {
                            Duration = 1000,
                            StartOffset = 0,
                            RepeatMode = RepeatMode.Reverse,
                            RepeatCount = Animation.Infinite
                        };

                        layout.StartAnimation(anim);
                    }
            }
            else
            {
                if(target is LinearLayout layout)
                {
                    layout.Visibility = ViewStates.Gone;
                }
            }
        }
    }
}

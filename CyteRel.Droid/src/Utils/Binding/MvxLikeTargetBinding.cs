/*
 * Sets the start compound drawable of an AppCompatButton from a bound bool. True shows the liked
 * icon and false shows the like icon; other values or button types are ignored.
 */
using System;
using Android.Content;
using Android.Widget;
using AndroidX.AppCompat.Widget;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxLikeTargetBinding : global::MvvmCross.Platforms.Android.Binding.Target.MvxAndroidTargetBinding
    {
        public MvxLikeTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (value is bool isLiked)
            {
                if (target is AppCompatButton button)
                {
                    var drawable = isLiked ? button.Context.GetDrawable(Resource.Drawable.liked_icon) : button.Context.GetDrawable(Resource.Drawable.like_icon);

                    // The relative start slot follows layout direction: the icon sits on the left
                    // in left-to-right layouts and on the right in right-to-left layouts. Null
                    // clears the other three slots, and intrinsic bounds size the icon without a
                    // separate SetBounds call.
                    button.SetCompoundDrawablesRelativeWithIntrinsicBounds(drawable, null, null, null);
                }
            }
        }
    }
}

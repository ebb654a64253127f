/*
 * Loads a bound image URI into a CircleImageView through Picasso, showing a default thumbnail
 * while loading and if the load fails. A value that is not a string, including null, sets a fixed
 * menu icon instead.
 */
using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;
using Refractored.Controls;
using Square.Picasso;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxCircleImageViewSrcTargetBinding : MvxAndroidTargetBinding
    {
        public MvxCircleImageViewSrcTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is CircleImageView imageView)
            {
                if (value is string imageUri)
                {
                    // NoFade sets the loaded image without Picasso's fade-in transition.
                    Picasso.With(imageView.Context).Load(imageUri).Placeholder(Resource.Drawable.default_thumbnail).Error(Resource.Drawable.default_thumbnail).NoFade().Into(imageView);
                    return;
                }
                imageView.SetImageResource(Resource.Drawable.ic_ic_menu);
            }
        }
    }
}

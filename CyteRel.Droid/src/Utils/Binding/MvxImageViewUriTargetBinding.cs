/*
 * Loads a bound image URI string into any ImageView with Picasso, with no fade-in, no placeholder
 * and no error image. A value that is not a string leaves the current image in place, and a failed
 * load sets no fallback drawable.
 */
using System;
using Android.Runtime;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;
using Square.Picasso;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxImageViewUriTargetBinding : MvxAndroidTargetBinding
    {
        public MvxImageViewUriTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            if(value is string imageUri)
            {
                if (target is ImageView imageView)
                {
                    Picasso.With(imageView.Context).Load(imageUri).NoFade().Into(imageView);
                }
            }
        }
    }
}

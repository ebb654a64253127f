/*
 * Switches an ImageView's icon from a bound bool: true shows the saved icon and false shows the
 * favourite icon. Non-bool values and targets that are not an ImageView are left exactly as they
 * are.
 */
using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxFavoriteTargetBinding : MvxAndroidTargetBinding
    {
        public MvxFavoriteTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (value is bool isFavorite)
            {
                if(target is ImageView imageView)
                {
                    int imageResource = isFavorite  ? Resource.Drawable.ic_saved : Resource.Drawable.ic_fav;
                    imageView.SetImageResource(imageResource);
                }
            }
        }
    }
}

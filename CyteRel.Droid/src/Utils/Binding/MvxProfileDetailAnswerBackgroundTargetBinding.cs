/*
 * Gives an AppCompatTextView a rounded answer background filled with a bound System.Drawing.Color.
 * Values that are not a colour, and views of other types, are ignored.
 */
using System;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using CyteRel.Droid.Utils.Extensions;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.Plugin.Color.Platforms.Android;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxProfileDetailAnswerBackgroundTargetBinding : MvxAndroidTargetBinding
    {
        public MvxProfileDetailAnswerBackgroundTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(System.Drawing.Color);

        protected override void SetValueImpl(object target, object value)
        {
            if(value is System.Drawing.Color color)
            {
                if(target is AppCompatTextView textView)
                {
                    // The drawable is loaded from resources on each value and recoloured before it
                    // is assigned. If loading returns null, the background is cleared.
                    var drawable = ContextCompat.GetDrawable(textView.Context, Resource.Drawable.rounded_answer_btn);

                    if (drawable != null)
                    {
                        drawable.SetDrawableColor(color.ToNativeColor());
                    }
                    textView.Background = drawable;
                }
            }
        }
    }
}

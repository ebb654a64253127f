/*
 * Tints a TextView's current background drawable with a bound System.Drawing.Color, converted to
 * an Android colour int. Values of any other type leave the view unchanged.
 */
using System;
using Acr.UserDialogs;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Graphics.Drawable;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxAnswerStatusTextViewTargetBinding : MvxAndroidTargetBinding
    {
        public override Type TargetType => typeof(TextView);

        public MvxAnswerStatusTextViewTargetBinding(object target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            if (target is TextView textView && value is System.Drawing.Color)
            {
                System.Drawing.Color color= (System.Drawing.Color)value;
                Drawable drawable = textView.Background;
                // The tint is applied to the existing background, so the shape set in the layout
                // is kept. Assigning the drawable back makes the view show the tinted result.
                DrawableCompat.SetTint(drawable, (int)color.ToNative());
                textView.Background = drawable;
            }
        }
    }
}

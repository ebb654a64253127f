/*
 * Shows a bound answer string in an AppCompatTextView and colours the text from index 3 up to the
 * first bullet in the app's light blue. Links in the text are made clickable.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxPostAnswerTargetBinding: MvxAndroidTargetBinding
    {
        public MvxPostAnswerTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            if(value is string postAnswer)
            {
                if(target is AppCompatTextView textView)
                {
                    // Without a bullet at index 3 or later, no span is set and the text is shown
                    // uncoloured.
                    var bulletIndex = postAnswer.IndexOf("•");

                    var span = new SpannableString(postAnswer);

                    var destColor = ContextCompat.GetColor(textView.Context, Resource.Color.htt_light_blue);
                    // The colour is split into red, green and blue and rebuilt with Color.Rgb,
                    // which sets alpha to 255, so the span is fully opaque.
                    var R = Color.GetRedComponent(destColor);
                    var G = Color.GetGreenComponent(destColor);
                    var B = Color.GetBlueComponent(destColor);

                    var colorSpan = new ForegroundColorSpan(Color.Rgb(R, G, B));
                    if (bulletIndex >= 3)
                        span.SetSpan(colorSpan, 3, bulletIndex, SpanTypes.ExclusiveExclusive);

                    textView.TextFormatted = span;
                    // LinkMovementMethod lets clickable spans in the text respond to taps.
                    textView.MovementMethod = new Android.Text.Method.LinkMovementMethod();
                }
            }
        }
    }
}

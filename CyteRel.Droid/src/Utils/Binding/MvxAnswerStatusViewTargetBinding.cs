/*
 * Styles a pair of correct and incorrect buttons inside a ConstraintLayout from a bound
 * EAnswerStatus. On the first usable value it finds both buttons by id and caches them. Each
 * status then gives each button an enabled or disabled rounded background and sets the alpha of
 * both buttons. PENDING highlights both buttons. CORRECT or INCORRECT highlights only the matching
 * button.
 */
using System;
using AndroidX.Core.Content;
using AndroidX.ConstraintLayout.Widget;
using Android.Widget;
using CyteRel.Core;
using MvvmCross.Platforms.Android.Binding.Target;
using Android.Views;
using CyteRel.Core.Constants;
using MvvmCross.Plugin.Color.Platforms.Android;
using Android.Graphics;
using Android.Graphics.Drawables;
using CyteRel.Droid.Utils.Extensions;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxAnswerStatusViewTargetBinding : MvxAndroidTargetBinding
    {
        public override Type TargetType => typeof(EAnswerStatus);

        /// <summary>
        /// Both buttons are cached after the lookup in SetValueImpl. Both must be found before any
        /// styling happens.
        /// </summary>
        Button _correctBtn;
        Button _incorrectBtn;

        public MvxAnswerStatusViewTargetBinding(object target) : base(target)
        {

        }

        protected override void SetValueImpl(object target, object value)
        {
            if (value is EAnswerStatus answerStatus && target is ConstraintLayout layout)
            {
                // The lookup is repeated while either button is still missing, so a later value
                // retries it.
                if (_correctBtn is null || _incorrectBtn is null)
                {
                    _correctBtn = layout.FindViewById<Button>(Resource.Id.btn_correct);
                    _incorrectBtn = layout.FindViewById<Button>(Resource.Id.btn_incorrect);
                }
                // If either id is not found in the layout, the value is ignored rather than
                // styling only one button.
                if (_correctBtn is null || _incorrectBtn is null)
                    return;
                SetStatusButtonsLayout(answerStatus);
            }
        }

        void SetStatusButtonsLayout(EAnswerStatus status)
        {
            // Any status other than these three leaves the buttons unchanged.
            switch (status)
            {
                case EAnswerStatus.PENDING:
                    SetLayoutFor(_correctBtn, true);
                    SetLayoutFor(_incorrectBtn, true);
                    SetState(ENotificationState.ENABLED);
                    break;
                case EAnswerStatus.CORRECT:
                    SetLayoutFor(_correctBtn, true);
                    SetLayoutFor(_incorrectBtn, false);
                    SetState(ENotificationState.DISABLED);
                    break;
                case EAnswerStatus.INCORRECT:
                    SetLayoutFor(_incorrectBtn, true);
                    SetLayoutFor(_correctBtn, false);
                    SetState(ENotificationState.DISABLED);
                    break;
            }
        }

        void SetLayoutFor(Button btn, bool enabled)
        {
            Drawable drawable = ContextCompat.GetDrawable(btn.Context, enabled ? Resource.Drawable.rounded_status_enabled : Resource.Drawable.rounded_status_disabled);

            if (drawable != null)
            {
                // An enabled button is filled with its own colour, BtnCorrect or BtnIncorrect. A
                // disabled button keeps the disabled shape but is filled with transparent.
                drawable.SetDrawableColor(enabled ? GetColorForButton(btn).ToNativeColor() : System.Drawing.Color.Transparent.ToNativeColor());
            }
            btn.Background = drawable;
            // SetState runs after both SetLayoutFor calls in every case and sets both buttons'
            // alpha again. For example, CORRECT ends with both buttons at 0.6.
            btn.Alpha = enabled ? 1 : 0.5f;
        }

        void SetState(ENotificationState state)
        {
            if(Target is LinearLayout linearLayout)
                linearLayout.Alpha = state == ENotificationState.DISABLED ? 0.6f : 1f;
            _correctBtn.Alpha = state == ENotificationState.DISABLED ? 0.6f : 1f;
            _incorrectBtn.Alpha = state == ENotificationState.DISABLED ? 0.6f : 1f;
        }

        System.Drawing.Color GetColorForButton(Button btn)
        {
            // Any button other than the cached correct button gets the incorrect colour.
            return btn != _correctBtn ? Colors.BtnIncorrect : Colors.BtnCorrect;
        }
    }
}

/*
 * An EditText that shows its right compound drawable only while the text has non-whitespace
 * content, and treats a touch-down on that drawable as a click. SetCompoundDrawables stores the
 * left and right drawables and tints them white. OnTextChanged moves the right drawable to a
 * holding field when the text is blank and restores it when text returns. OnTouchEvent maps the
 * touch point into the drawable's bounds and, on a hit, passes the view's Id to the listener set
 * through SetDrawableClickListener.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using CyteRel.Droid.Utils.Extensions;
using Object = Java.Lang.Object;

namespace CyteRel.Droid.Custom.Controls
{
    public class ClearableEditText : EditText
    {
        /// <summary>
        /// Holds the right drawable while it is hidden for blank text, so it can be restored once
        /// text is entered.
        /// </summary>
        private Drawable _drawableTemp;
        private Drawable _drawableLeft;
        private Drawable _drawableRight;
        private int _actionX, _actionY;
        private IDrawableClickListener clickListener;

        public ClearableEditText(Context context) : base(context)
        {

        }

        public ClearableEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }

        public ClearableEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {

        }

        public ClearableEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {

        }

        protected ClearableEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Each non-null left or right drawable is stored and tinted white before being passed on,
        /// while a null side leaves its stored field unchanged.
        /// </summary>
        public override void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom)
        {
            if (right != null)
            {
                this._drawableRight = right;
                this._drawableRight.SetDrawableColor(Color.White);
            }
            if (left != null)
            {
                this._drawableLeft = left;
                this._drawableLeft.SetDrawableColor(Color.White);
            }
            base.SetCompoundDrawables(left, top, right, bottom);
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {

            if (!string.IsNullOrWhiteSpace(text.ToString()))
            {
                this._drawableRight = this._drawableTemp;
                this._drawableRight.SetDrawableColor(Color.White);
                this.SetCompoundDrawables(this._drawableLeft, null, this._drawableRight, null);
            }
            else
            {
                // Passing null for the right side hides the icon, but the override above skips
                // null, so _drawableRight still refers to the same drawable.
                this._drawableTemp = this._drawableRight;
                this.SetCompoundDrawables(this._drawableLeft, null, null, null);
            }
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);
        }

        /// <summary>
        /// Only touch-down is tested against the right drawable; other actions, and touches when no
        /// right drawable is stored, go straight to the base handler.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent motionEvent)
        {
            if (motionEvent.Action == MotionEventActions.Down)
            {
                this._actionX = (int)motionEvent.GetX();
                this._actionY = (int)motionEvent.GetY();
                if (this._drawableRight != null)
                {
                    var clearButtonStartBound = this._drawableRight.Bounds;
                    var drawerClickBoundOffset = 36; // 12 padding + 12 icon + 12 padding : https://developer.android.com/guide/topics/resources/more-resources.html#Dimension:~:text=0px%20or%2032px-,12dp,-16dp
                    var x = this._actionX + drawerClickBoundOffset;
                    var y = this._actionY - drawerClickBoundOffset;
                    // Example: with Width 500 and a touch at (470, 40), x = 500 - (470 + 36) = -6,
                    // which becomes 30, and y = 40 - 36 = 4, so (30, 4) is tested against the
                    // drawable's Bounds.
                    x = this.Width - x;
                    if (x <= 0)
                    {
                        x += drawerClickBoundOffset;
                    }

                    if (y <= 0)
                    {
                        y = this._actionY;
                    }

                    // On a hit with a listener set, the event is rewritten as Cancel and false is
                    // returned, so the base EditText handler is skipped for this press.
                    if (clearButtonStartBound.Contains(x, y) && clickListener != null)
                    {
                        clickListener.OnClick(Id);
                        motionEvent.Action = MotionEventActions.Cancel;
                        return false;
                    }
                    return base.OnTouchEvent(motionEvent);
                }
            }
            return base.OnTouchEvent(motionEvent);
        }

        protected override void JavaFinalize()
        {
            this._drawableRight = null;
            base.JavaFinalize();
        }

        public interface IDrawableClickListener
        {
            void OnClick(int id);
        }

        public void SetDrawableClickListener(IDrawableClickListener listener)
        {
            this.clickListener = listener;
        }
    }
}

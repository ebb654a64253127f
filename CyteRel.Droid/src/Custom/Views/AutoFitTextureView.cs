/*
 * A TextureView that, once it has a ratio from SetAspectRatio, measures itself to the largest size
 * of that ratio that fits inside the width and height offered by its parent. While either ratio
 * value is zero, which is the default, it takes the full offered size. SetAspectRatio stores the
 * ratio and requests a new layout so that OnMeasure applies it.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace CyteRel.Droid.Custom.Views
{
	public class AutoFitTextureView : TextureView
    {
        // Ratio of the preview to the surface width and height
        int mRatioWidth;
        int mRatioHeight;

        public AutoFitTextureView(Context context) : base(context)
        {
        }

        public AutoFitTextureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AutoFitTextureView(Context context, IAttributeSet attrs, int defStyleAttr) 
            : base(context, attrs, defStyleAttr)
        {
        }

        public AutoFitTextureView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) 
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected AutoFitTextureView(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        // Adjust the aspect ratio of the camera preview in its current orientation
        public void SetAspectRatio(int width, int height)
        {
            // Negative values are rejected with a Java exception. Zero is accepted and switches
            // the ratio off again.
            if( width < 0 || height < 0 )
            {
                throw new IllegalArgumentException( "Size cannot be negative." );
            }

            mRatioWidth = width;
            mRatioHeight = height;
            RequestLayout();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The base pass runs first; the SetMeasuredDimension calls below then replace its
            // result.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            var width = MeasureSpec.GetSize( widthMeasureSpec );
            var height = MeasureSpec.GetSize( heightMeasureSpec );

            // A zero in either field means no ratio is set, so the view fills the whole space
            // offered by the spec.
            if( (mRatioWidth == 0) || (mRatioHeight == 0) )
            {
                SetMeasuredDimension( width, height );
            }
            else
            {
                // If the width is narrower than the ratio needs for the full height, the view
                // keeps the width and shrinks the height; otherwise it keeps the height. For
                // example, with a 1080x1920 spec and a 3:4 ratio, 1920 * 3 / 4 = 1440 exceeds
                // 1080, so the view measures 1080x1440.
                if( width < height * mRatioWidth / mRatioHeight )
                {
                    SetMeasuredDimension( width, width * mRatioHeight / mRatioWidth );
                }
                else
                {
                    SetMeasuredDimension( height * mRatioWidth / mRatioHeight, height );
                }
            }
        }
    }
}

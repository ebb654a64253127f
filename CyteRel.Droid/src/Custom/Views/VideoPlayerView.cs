/*
 * A ConstraintLayout that, once VideoInfo is set and its context is an Activity, measures itself
 * to the full display width. Its height follows the thumbnail's height-to-width ratio, capped at
 * half the display height. Only the attribute constructor inflates the item_feed_video_post layout
 * into it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using CyteRel.Core.Models;
using Math = System.Math;

namespace CyteRel.Droid.Custom.Views
{
    public class VideoPlayerView : ConstraintLayout
    {
        public HTTVideoInfo VideoInfo { get; set; }

        public VideoPlayerView(Context context) : base(context)
        {
        }

        public VideoPlayerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Only this constructor, the one used for XML inflation, adds the child layout; the
            // others leave the view empty.
            Inflate(context, Resource.Layout.item_feed_video_post, this);
        }

        public VideoPlayerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected VideoPlayerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Without VideoInfo, or when the context is not an Activity, the base measurement
            // stands.
            if( VideoInfo == null )
            {
                return;
            }

            var activity = Context as Activity;
            if (activity != null)
            {
                var displayMetrics = new DisplayMetrics();
                // The size comes from the whole display metrics and not from the parent's measure
                // specs.
                activity.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);

                var deviceWidth = displayMetrics.WidthPixels;
                var deviceHeight = displayMetrics.HeightPixels;

                var height = CalculateViewHeight(deviceWidth, deviceHeight);

                // use this setting ( use full device width )
                SetMeasuredDimension(deviceWidth, height);

				Invalidate();
            }
        }

        private int CalculateViewHeight(int deviceWidth, int deviceHeight)
		{
            var halfDeviceHeight = deviceHeight / 2;
            var thumbnailDynamicHeight = (VideoInfo.ThumbnailHeight / VideoInfo.ThumbnailWidth * deviceWidth);

            // The thumbnail ratio is scaled to the display width and truncated to int. A scaled
            // height of 1500 on a 2400-pixel-high display is capped at 1200.
            return Math.Min(halfDeviceHeight, (int)thumbnailDynamicHeight);
        }
    }
}

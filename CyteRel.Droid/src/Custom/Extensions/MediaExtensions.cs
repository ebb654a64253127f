/*
 * Selects camera and video output sizes. ChooseOptimalSize keeps the sizes that fit within the
 * maximum bounds and match the requested aspect ratio. From those it returns the smallest one that
 * covers the view or, failing that, the largest smaller one. ChooseVideoSize returns the first 4:3
 * size that is no wider than 1080. Candidates are compared by pixel area with CompareSizesByArea
 * through Java.Util.Collections.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Util;
using Android.Views;
using CyteRel.Droid.Custom.Views;
using Java.Lang;
using Java.Util;

namespace CyteRel.Droid.Custom.Extensions
{
	public static class MediaExtensions
    {
        public static void ConfigureTransform(
            this AutoFitTextureView autoFitTextureView,
            Size previewSize, 
            SurfaceOrientation surfaceOrientation, 
            int viewWidth, 
            int viewHeight)
        {
        }

        public static Size ChooseOptimalSize(
            int textureViewWidth,
            int textureViewHeight,
            int maxWidth,
            int maxHeight,
            Size[] outputSizes,
            Size aspectRatio)
        {
            var bigEnough = new List<Size>();
            var notBigEnough = new List<Size>();
            int w = aspectRatio.Width;
            int h = aspectRatio.Height;

            foreach( var size in outputSizes )
            {
                // The ratio test uses integer arithmetic. With aspectRatio 1920x1080, a 1280x720
                // size passes because 1280 * 1080 / 1920 = 720 exactly, while 1280x768 fails.
                if (size.Width <= maxWidth
                    && size.Height <= maxHeight
                    && size.Height == size.Width * h / w)
                {
                    // A matching size counts as big enough only when it covers the view in both
                    // dimensions; every other matching size goes to the fallback list.
                    if( size.Width >= textureViewWidth
                        && size.Height >= textureViewHeight )
                    {
                        bigEnough.Add( size );
                    }
                    else if( size.Width <= maxWidth && size.Height <= maxHeight )
                    {
                        notBigEnough.Add( size );
                    }
                }
            }

            bigEnough.Sort(new SizeComparer());

            if( bigEnough.Count > 0 )
            {
                // Takes the smallest covering size. For a 1000x600 view with 1280x720 and
                // 1920x1080 both covering, 1280x720 is returned.
                return (Size)Collections.Min( bigEnough, new CompareSizesByArea() );
            }
            else if( notBigEnough.Count > 0 )
            {
                // When nothing covers the view, the largest of the smaller matching sizes is used
                // instead.
                return (Size)Collections.Max( notBigEnough, new CompareSizesByArea() );
            }

            // When no size matches the bounds and ratio, the first entry is returned; an empty
            // array throws here.
            return outputSizes[ 0 ];
        }

        public static Size ChooseVideoSize( Size[] choices )
        {
            foreach( var size in choices )
            {
                // For example, 960x720 passes because 720 * 4 / 3 = 960. 1440x1080 is 4:3 but
                // fails the 1080 width cap.
                if( (size.Width == size.Height * 4 / 3) && (size.Width <= 1080) )
                {
                    return size;
                }
            }

            // When no 4:3 size is at most 1080 wide, the last choice is returned; an empty array
            // throws.
            return choices[ choices.Length - 1 ];
        }

        public class CompareSizesByArea : Java.Lang.Object, IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                Size size1 = (Size)lhs;
                Size size2 = (Size)rhs;

                // The areas are multiplied as long values before subtracting, and Signum reduces
                // the difference to -1, 0 or 1 for the Java comparator contract.
                return Long.Signum((long)size1.Width * size1.Height - (long)size2.Width * size2.Height);
            }
        }

        private class SizeComparer : Comparer<Size>
        {
            public override int Compare( Size x, Size y )
            {
                return (x.Height * x.Width) - (y.Height * y.Width);
            }
        }
    }
}

/*
 * Compares Size values by width times height, computed as long so the products cannot overflow
 * int. The result is always -1, 0 or 1.
 */
using System.Collections.Generic;
using Android.Util;

namespace CyteRel.Droid.Utils.Media
{
    public class CompareSizesByArea: IComparer<Size>
    {
        public int Compare(Size x, Size y)
        {
            return Java.Lang.Long.Signum((long)x.Width * x.Height - (long)y.Width * y.Height);
        }
    }
}

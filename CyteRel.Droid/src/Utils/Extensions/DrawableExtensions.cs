using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.Core.Graphics.Drawable;

namespace CyteRel.Droid.Utils.Extensions
{
    public static class DrawableExtensions
    {
        /// <summary>
        /// Tints the drawable in place, so every view that shares this drawable instance changes with it.
        /// </summary>
        public static void SetDrawableColor(this Drawable drawable, Color color)
        {
            DrawableCompat.SetTint(drawable, color);
        }
    }
}

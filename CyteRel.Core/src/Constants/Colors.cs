/*
 * Holds the app's shared System.Drawing theme colors as static fields that views read; several
 * names carry the same value but are separate fields.
 */
using System.Drawing;

namespace CyteRel.Core.Constants
{
    public static class Colors
    {
        public static Color White = Color.White;
        public static Color MainOrange = Color.FromArgb(255, 145, 0);
        public static Color BtnCorrect = Color.FromArgb(46, 184, 92);
        public static Color BtnIncorrect = Color.FromArgb(230, 57, 70);
        /// <summary>
        /// Same value as BtnCorrect, kept as its own field.
        /// </summary>
        public static Color DetailHacked = Color.FromArgb(46, 184, 92);
        /// <summary>
        /// Same value as MainOrange and SearchBarTintColor.
        /// </summary>
        public static Color DetailUnhacked = Color.FromArgb(255, 145, 0);
        public static Color SearchBarBackgroundColor = Color.FromArgb(28, 28, 30);
        public static Color SearchBarTintColor = Color.FromArgb(255, 145, 0);
        public static Color TabBar = Color.FromArgb(18, 18, 18);
    }
}

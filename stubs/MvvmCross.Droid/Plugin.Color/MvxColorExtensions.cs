// Stand-in for MvvmCross 7's Color plugin (MvvmCross.Plugin.Color and its Android part): the plugin and the
// conversion of a System.Drawing colour to an Android one.
namespace MvvmCross.Plugin.Color
{
    public class Plugin
    {
        public void Load()
        {
        }
    }
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    public static class MvxColorExtensions
    {
        public static global::Android.Graphics.Color ToNativeColor(this System.Drawing.Color color)
        {
            return new global::Android.Graphics.Color(color.R, color.G, color.B, color.A);
        }
    }
}

/*
 * References VideoView's Click event and SetVideoURI in code so the linker keeps them for binding.
 */
using Android.Net;
using Android.Runtime;
using Android.Widget;

namespace CyteRel.Droid.Utils.MvvmCross
{
    [Preserve(AllMembers = true)]
    public class LinkerPleaseInclude
    {
        public void Include(VideoView videoView) => videoView.Click += (s, e) =>
        {
            videoView.SetVideoURI(Uri.Parse(""));
        };
        
    }
}

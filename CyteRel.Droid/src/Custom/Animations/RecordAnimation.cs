/*
 * Builds a fade-in animation from transparent to opaque over one second, which then reverses and
 * repeats without end.
 */
using Android.Views.Animations;

namespace CyteRel.Droid.Custom.Animations
{
    public class RecordAnimation : AlphaAnimation
    {
        public static RecordAnimation Create() => new RecordAnimation();

        private RecordAnimation() : base(0, 1)
        {
            this.Duration = 1000;
            this.StartOffset = 0;
            this.RepeatMode = RepeatMode.Reverse;
            this.RepeatCount = Animation.Infinite;
        }
    }
}

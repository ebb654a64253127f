using System;
using CyteRel.Droid.Utils.EventHandlers;

namespace CyteRel.Droid.Utils
{
    /// <summary>
    /// The feed's sound setting, shared by every feed player. Feed videos start muted.
    /// </summary>
    public class FeedVideoManager
    {
        public static FeedVideoManager Current { get; } = new FeedVideoManager();

        public bool IsMuted { get; set; } = true;

        /// <summary>
        /// Raised by ToggleSoundOnVideos with the current IsMuted.
        /// </summary>
        public event EventHandler<SoundMutedEventArgs> SoundMuted;

        private FeedVideoManager()
        {
        }

        /// <summary>
        /// Tells the playing videos to follow IsMuted; the caller sets IsMuted first.
        /// </summary>
        public void ToggleSoundOnVideos()
        {
            SoundMuted?.Invoke(this, new SoundMutedEventArgs(IsMuted));
        }
    }
}

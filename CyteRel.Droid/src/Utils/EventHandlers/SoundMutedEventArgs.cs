/*
 * Event arguments that carry whether sound was muted. The flag is fixed when the object is
 * constructed.
 */
using System;

namespace CyteRel.Droid.Utils.EventHandlers
{
    public class SoundMutedEventArgs : EventArgs
    {
        public bool Muted {get; private set;}

        public SoundMutedEventArgs(bool muted)
        {
            Muted = muted;
        }
    }
}

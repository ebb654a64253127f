/*
 * Playback controls for a video view: play, pause, mute, and whether it is playing.
 */
namespace CyteRel.Droid.Custom.Views
{
    public interface IVideoPlayer
    {
        bool IsPlaying { get; }
        void Pause();
        void Play();
        void SetMuted(bool mute);
    }
}

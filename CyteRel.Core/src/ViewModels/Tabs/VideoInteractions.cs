namespace CyteRel.Core.ViewModels.Tabs
{
    /// <summary>
    /// Asks the feed's view to play the video in view.
    /// </summary>
    public class PlayVideoInteraction
    {
    }

    /// <summary>
    /// Asks the feed's view to pause its videos.
    /// </summary>
    public class PauseVideoInteraction
    {
    }
}

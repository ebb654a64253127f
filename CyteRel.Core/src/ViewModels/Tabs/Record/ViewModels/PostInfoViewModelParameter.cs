/*
 * Immutable bundle of values handed to a post-info screen: a video path, an editing flag, a post
 * and the video length in seconds.
 */
using CyteRel.Core.Models;

namespace CyteRel.Core.ViewModels.Tabs.Record.ViewModels
{
    public class PostInfoViewModelParameter
    {
        public string VideoPath { get; }
        public bool IsEditing { get; }
        public HTTVideoPost Post { get; }
        public int VideoDurationInSeconds { get; }

        /// <summary>
        /// All arguments are optional, and omitted ones stay null, false or zero.
        /// </summary>
        public PostInfoViewModelParameter(string videoPath = null, bool isEditing = false, HTTVideoPost post = null, int videoDurationInSeconds = 0)
        {
            VideoPath = videoPath;
            IsEditing = isEditing;
            Post = post;
            VideoDurationInSeconds = videoDurationInSeconds;
        }
    }
}

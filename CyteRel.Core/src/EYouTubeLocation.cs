/*
 * Names where a YouTube link or result appears. The Notification and Post Answers List labels
 * match ones in EAppLocation.
 */
using System.ComponentModel;

namespace CyteRel.Core
{
    public enum EYouTubeLocation
    {
        [Description("Post Answer")]
        POST_ANSWER,

        [Description("Notification")]
        NOTIFICATION,

        [Description("Post Answers List")]
        POST_ANSWERS_LIST,

        [Description("YouTube Search Result")]
        YOUTUBE_SEARCH_RESULT
    }
}

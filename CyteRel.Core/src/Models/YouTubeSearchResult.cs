/*
 * Flattens one YouTube API search item into the fields a video answer keeps; the parameterless
 * constructor leaves every field null.
 */
using CyteRel.Core.Models.External;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// One video found by the YouTube search, kept with a video answer.
    /// </summary>
    public class YouTubeSearchResult
    {
        public string VideoId { get; set; }
        public string VideoTitle { get; set; }
        public string ChannelTitle { get; set; }
        public string PublishedAt { get; set; }
        public string ThumbnailURL { get; set; }

        public YouTubeSearchResult()
        {
        }

        public YouTubeSearchResult(YouTubeVideoSearchResultApiObject.Item item)
        {
            // Missing id or snippet parts leave the matching fields null; only item itself must
            // not be null.
            var thumbnails = item.Snippet?.Thumbnails;
            VideoId = item.Id?.VideoId;
            VideoTitle = item.Snippet?.Title;
            ChannelTitle = item.Snippet?.ChannelTitle;
            PublishedAt = item.Snippet?.PublishedAt;
            // Takes the first thumbnail present among High, Medium and Default; if the chosen one
            // has no url, the result is null without trying the next.
            ThumbnailURL = (thumbnails?.High ?? thumbnails?.Medium ?? thumbnails?.Default)?.Url;
        }
    }
}

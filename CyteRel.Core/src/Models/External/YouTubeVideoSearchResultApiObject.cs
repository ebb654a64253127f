/*
 * Mirrors the JSON of a YouTube search response for Newtonsoft.Json, mapping only the fields the
 * app reads. Each item holds the found video's id and a snippet with its title, channel, publish
 * time and up to three thumbnail sizes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyteRel.Core.Models.External
{
    /// <summary>
    /// The answer of the YouTube Data API's search request, with the fields the app reads.
    /// </summary>
    public class YouTubeVideoSearchResultApiObject
    {
        /// <summary>
        /// Starts as an empty list, so a response without an items key still gives a list to
        /// iterate.
        /// </summary>
        [JsonProperty("items")] public List<Item> Items { get; set; } = new List<Item>();

        public class Item
        {
            [JsonProperty("id")] public ItemId Id { get; set; }
            [JsonProperty("snippet")] public ItemSnippet Snippet { get; set; }
        }

        public class ItemId
        {
            [JsonProperty("videoId")] public string VideoId { get; set; }
        }

        public class ItemSnippet
        {
            [JsonProperty("title")] public string Title { get; set; }
            [JsonProperty("channelTitle")] public string ChannelTitle { get; set; }
            [JsonProperty("publishedAt")] public string PublishedAt { get; set; }
            [JsonProperty("thumbnails")] public ItemThumbnails Thumbnails { get; set; }
        }

        public class ItemThumbnails
        {
            /// <summary>
            /// YouTubeSearchResult takes High first, then Medium, then Default.
            /// </summary>
            [JsonProperty("default")] public Thumbnail Default { get; set; }
            [JsonProperty("medium")] public Thumbnail Medium { get; set; }
            [JsonProperty("high")] public Thumbnail High { get; set; }
        }

        public class Thumbnail
        {
            [JsonProperty("url")] public string Url { get; set; }
        }
    }
}

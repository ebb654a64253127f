/*
 * The recorded video's media details stored inside posts and notifications. Date may be null, and
 * General.UnknownDate also counts as no date.
 */
using System;

namespace CyteRel.Core.Models
{
    public class HTTVideoInfo
    {
        public string ThumbnailURL { get; set; }
        public string VideoURL { get; set; }
        public float ThumbnailWidth { get; set; }
        public float ThumbnailHeight { get; set; }
        public int DurationInSeconds { get; set; }
        public DateTime? Date { get; set; }
        public HTTSimpleArtist SimpleArtist { get; set; }
        public HTTSimpleLocation SimpleLocation { get; set; }
    }
}

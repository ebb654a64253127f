using System.Collections.Generic;
using System.Linq;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Models;

namespace CyteRel.Core
{
    public static class HTTVideoPostExtensions
    {
        
        ///<Summary>
        ///Filter out the hidden posts and posts of blocked users
        ///</Summary>
        /// <returns> List of HTTVideoPost filtered out the given posts</returns>
        public static List<HTTVideoPost> FilterOutUnwantedPosts(this IEnumerable<HTTVideoPost> feedVideoPostCells)
        {
            // Null or empty input gives a new empty list rather than null.
            if (feedVideoPostCells.IsNotNullOrEmpty())
            {
                // Filters are lazy, so the current hidden and blocked lists are read when ToList
                // runs below.
                feedVideoPostCells = feedVideoPostCells.Where(x => !AuthUser.Instance.HiddenPostIds.Contains(x.DocId));
                feedVideoPostCells = feedVideoPostCells.Where(x => !AuthUser.Instance.BlockedUserIds.Contains(x.Poster.UserId));
                return feedVideoPostCells.ToList();  
            }

            return new List<HTTVideoPost>();
        }
    }
}

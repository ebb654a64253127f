using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Models;
using System.Collections.Generic;
using System.Linq;
using Plugin.CloudFirestore;

namespace CyteRel.Core
{
    /// <summary>
    /// Helpers for Firestore results: turning a query snapshot into a typed list, and marking a
    /// video post as liked or favorited using the ID lists held on AuthUser.
    /// </summary>
    public static class NetworkExtensions
    {
        /// <summary>
        /// Converts a `IQuerySnapshot` to a List of the specificed type.
        /// </summary>
        /// <param name="snapshot"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        internal static List<T> ToListOfType<T>(this IQuerySnapshot snapshot)
        {
            return snapshot.ToObjects<T>().ToList();
        }
		
		/// <summary>
		/// Changes the given post in place and returns the same instance, so it can be chained
		/// inside a Select.
		/// </summary>
		internal static HTTVideoPost CheckLikeAndFavorite(this HTTVideoPost post)
        {
            post.IsFavorite = AuthUser.Instance.FavoritePostIds.Any(favoritePostId => favoritePostId == post?.DocId);
            post.IsLiked = AuthUser.Instance.LikePostIds.Any(likePostId => likePostId == post?.DocId);

            return post;
        }
    }
}

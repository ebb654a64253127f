using CyteRel.Core.Models;

namespace CyteRel.Core
{
    public static class HTTUserExtensions
    {
        /// <summary>
        /// True when the user posted the video themselves or is an admin.
        /// </summary>
        public static bool CanEdit(this HTTUser user, HTTVideoPost post)
        {
            return (post.Poster.UserId == user.UserId) || user.IsAdmin;
        }
    }
}

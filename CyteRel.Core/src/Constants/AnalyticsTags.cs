/*
 * Holds the property names sent with analytics events and user profiles, as public static strings
 * that callers use instead of typing the literal keys. A field name and its value often differ,
 * and the values mix casing styles. A report or filter has to match the string on the right, not
 * the field name. Properties that carry counts share a "# " prefix.
 */
using System;

namespace CyteRel.Core.Constants
{
    public static class AnalyticsTags
    {
        /// <summary>
        /// The only snake_case key in the class.
        /// </summary>
        public static string AnonymousUserId = "anonymous_user_id";
        public static string FirstName = "firstName";
        public static string LastName = "lastName";
        public static string FullName = "name";
        public static string Email = "email";
        public static string HasProfilePicture = "Has Profile Picture";
        public static string HasRole = "Has a role";
        public static string IsVerified = "Verified";
        public static string UserType = "User type";
        /// <summary>
        /// DisplayName is sent under the key "username", and FullName above is sent under "name",
        /// so these keys do not follow their field names.
        /// </summary>
        public static string DisplayName = "username";
        public static string Id = "id";
        public static string ProfilePicture = "Profile Picture";
        /// <summary>
        /// These counts carry no suffix; the later "On Post" and "For User" variants name the same
        /// kinds of count scoped to a post or to a user.
        /// </summary>
        public static string AmountOfFavorites = "# Favorites";
        public static string AmountOfLikes = "# Likes";
        public static string AmountOfAnswers = "# Answers";
        public static string AmountOfPosts = "# Posts";
        public static string TotalAmountOfPostsViewed = "# Posts Viewed";
        public static string TotalAmountOfViewsAccumulated = "# Video Views Accumulated";
        public static string TotalAmountSignIn = "# Sign In";
        public static string DocId = "DocId";
        public static string RegistrationDate = "Registration Date";
        public static string RegistrationMethod = "Registration Method";
        public static string IsMuted = "Is Muted";
        public static string NumberOfPostsLoaded = "# Posts Loaded";
        public static string ArtistName = "Artist Name";
        public static string LocationName = "Location Name";
        public static string RecordingDate = "Recording Date";
        public static string RecordingType = "Recording Type";
        public static string PosterDisplayName = "Poster Display Name";
        public static string PosterUserId = "Poster User Id";
        public static string AmountOfAnswersOnPost = "# Answers On Post";
        public static string SearchTerm = "Search Term";
        public static string AnswerType = "Answer Type";
        public static string AnswerText = "Answer Text";
        public static string VideoTitle = "Video title";
        public static string VideoChannel = "Video Channel";
        public static string VideoPublishedAt = "Video Published At";
        public static string VideoId = "Video Id";
        public static string OpenedYouTubeFrom = "Opened YouTube From";
        public static string FromWhere = "From Where";
        public static string Answer = "Answer";
        public static string PostId = "Post Id";
        public static string AmountOfLikesOnPost = "# Likes On Post";
        public static string AmountOfLikesForUser = "# Likes For User";
        public static string AmountOfFavoritesOnPost = "# Favorites On Post";
        public static string AmountOfFavoritesForUser = "# Favorites For User";
        public static string AmountOfPostsForUser = "# Posts For User";
        public static string BlockedUserId = "Blocked User Id";
        public static string FromMoreMenu = "From More Menu";
        public static string TextValue = "Text Value";
        public static string VideoDurationInSeconds = "Video Duration In Seconds";
        /// <summary>
        /// The last three keys are per-session and per-post view counters, separate from the
        /// running totals under TotalAmountOfPostsViewed and TotalAmountOfViewsAccumulated.
        /// </summary>
        public static string PostsViewedThisSession = "# Posts Viewed This Session";
        public static string ViewsCountedThisSession = "# Views Counted This Session";
        public static string ViewsCountedForThisPost = "# Views Counted For This Post";
    }
}

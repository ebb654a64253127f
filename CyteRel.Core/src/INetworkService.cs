/*
 * Declares the app's backend calls against Cloud Firestore, grouped by region: user documents,
 * feed paging, post creation and updates, notifications and answer review, answers, search lists,
 * profile queries, a generic field lookup and post moderation. Most calls are async, and many
 * return a bool or a list of models. The profile region instead hands back raw IQuery objects and
 * a query snapshot.
 */
using CyteRel.Core.Models;
using Plugin.CloudFirestore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CyteRel.Core
{
    public interface INetworkService
    {
        #region - User Login/Registration -

        /// <summary>
        /// Looks up a document by collection name and id; the result says only whether it exists,
        /// not what it contains.
        /// </summary>
        Task<bool> CheckIfDocumentExists(string collection, string docId);
        Task<bool> CreateUserDocumentOnRegistration(HTTUser user);

        Task<bool> UpdateUserDocument(HTTUser user);

        Task<HTTUser> GetCurrentUserDocument();

        #endregion

        #region - Feed posts -

        /// <summary>
        /// lastInResult has the same type as GetMorePosts' document parameter, which lets the last
        /// snapshot of one page feed the next request.
        /// </summary>
        Task<(List<HTTVideoPost> list, IDocumentSnapshot lastInResult)> GetInitialPosts(long amount);
        Task<(List<HTTVideoPost> list, IDocumentSnapshot lastInResult)> GetMorePosts(IDocumentSnapshot document, long amount);

        #endregion

        #region - Add/Update Post -

        /// <summary>
        /// Width and height are floats, so the int sizes from IMediaService.GetThumbnailByPath
        /// convert implicitly.
        /// </summary>
        Task AddImageSizeToPost(string postId, float width, float height);
        /// <summary>
        /// add is optional and defaults to true when a caller omits it.
        /// </summary>
        Task<bool> AddPostToCollection(string collection, string postId, bool add = true);
        /// <summary>
        /// Takes the video as a file path and the thumbnail as bytes, the same shapes used by
        /// IMediaService.GetThumbnailByPath and IStorageService.UploadPostMedia.
        /// </summary>
        Task<bool> CreatePost(HTTVideoPost videoPost, string videoPath, byte[] thumbnailByteArray);
        Task<bool> UpdatePost(HTTVideoPost videoPost);

        #endregion

        #region - Notifications -

        /// <summary>
        /// Unlike the feed calls, paging here starts from a model item rather than a snapshot. The
        /// start item defaults to null.
        /// </summary>
        Task<List<HTTNotificationNewAnswer>> GetNotifications(int amount, HTTNotificationNewAnswer startAfterAnswer = null);
        Task<HTTNotificationNewAnswer> GetNotification(string answerId, string userId);

        /// <summary>
        /// The new status is an EAnswerStatus value; posterUserId is optional and defaults to null.
        /// </summary>
        Task<bool> UpdateAnswer(HTTNotificationNewAnswer notif, EAnswerStatus newStatus, string posterUserId = null);

        #endregion

        #region - Answers -

        Task<List<HTTAnswerMerged>> GetAllAnswersForPost(string postId, bool showStatusButtons);

        Task<bool> CreateAnswerDocument(string postId, HTTAnswerMerged answer);

        Task<bool> DeleteAnswer(string answerId);

        #endregion

        #region - Search -

        Task<List<YouTubeSearchResult>> SearchYouTube(string searchText);

        Task<List<IBaseModel>> GetArtistSearchList();

        Task<bool> AddArtistToApproveList(IBaseModel artist);

        Task<List<IBaseModel>> GetLocationSearchList();

        Task<bool> AddLocationToApproveList(IBaseModel location);

        #endregion

        #region - Profile -

        /// <summary>
        /// These builders return an unexecuted Firestore IQuery, so the caller must run it and map
        /// the resulting documents.
        /// </summary>
        IQuery CreateAnswersQueryWithUserId(string userId);

        IQuery CreateBlockedUsersQueryWithUserId(string userId);

        IQuery CreateFavoritesQueryWithUserId(string userId);

        IQuery CreateHiddenPostsQueryWithUserId(string userId);

        IQuery CreateLikesQueryWithUserId(string userId);

        IQuery CreatePostsQueryWithUserId(string userId);

        /// <summary>
        /// Returns the raw IQuerySnapshot rather than mapped models; startAfter defaults to null.
        /// </summary>
        Task<IQuerySnapshot> GetPostsByUserId(string uid, int amount, IDocumentSnapshot startAfter = null);

        Task<List<HTTVideoPost>> GetHTTVideoPostsByPostIds(List<string> postIds);

        #endregion

        #region - Generic -

        /// <summary>
        /// Unlike IPaginationHelper, T has no class constraint; the field value is passed as a
        /// string.
        /// </summary>
        Task<List<T>> GetCollectionByField<T>(string collection, string field, string value);

        #endregion

        #region - Post -

        Task<bool> ReportPost(string postId);
        Task<bool> HidePost(string postId);
        Task<bool> BlockUser(string blockedUserId);
        Task<bool> DeletePost(string postId);

        Task CountPostView(string postId);

        #endregion
    }
}

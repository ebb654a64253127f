/*
 * Reads and writes the app's Cloud Firestore data (users, video posts, answers, per-user
 * notifications, artist and location search lists, and per-user marker documents such as likes,
 * hides, reports and blocks), and runs YouTube Data API searches over HTTP. Most methods put their
 * Firestore or HTTP work in a lambda passed to Utils.Fetch and return whatever that call yields.
 * Paged reads sort newest first by a date field and return the last document of a page, which the
 * caller passes back to get the next page. Many writes are keyed to the signed-in user through
 * _uid. CreatePost uploads media through the storage service before it writes the post document.
 */
using CyteRel.Core.Models;
using Plugin.CloudFirestore;
using Plugin.FirebaseAuth;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using CyteRel.Core.Services.Interfaces;
using Newtonsoft.Json;
using CyteRel.Core.Models.External;
using System.Net;
using CyteRel.Core.Authentication;
using MvvmCross;
using Plugin.FirebaseStorage;

namespace CyteRel.Core
{
    /// <summary>
    /// Implements INetworkService on top of one Firestore instance and one storage service, both
    /// fixed at construction. Beyond these two references the class holds only the API key field.
    /// </summary>
    public class NetworkService : INetworkService
    {
        /// <summary>
        /// Used only by CreatePost to upload a post's thumbnail and video before the post document
        /// is written.
        /// </summary>
        private readonly IStorageService _storage;
        private readonly IFirestore _db;
        /// <summary>
        /// Evaluated on every access, so it always reflects whoever is signed in at that moment.
        /// Methods that read it need a signed-in user, because it dereferences CurrentUser
        /// directly.
        /// </summary>
        private string _uid => CrossFirebaseAuth.Current.Instance.CurrentUser.Uid;

        #region API Keys

        /// <summary>
        /// Appended unescaped as the key query parameter of every YouTube search. It is internal
        /// and not readonly, so code in the same assembly can replace it before a search runs.
        /// </summary>
        internal string _youTubeApiKey = "YOUR_YOUTUBE_API_KEY";

        /// <summary>
        /// The YouTube Data API's address, read each time a search builds its client: the setting
        /// YOUTUBE_API_BASE_ADDRESS (an environment variable) points it at another server.
        /// </summary>
        internal static string YouTubeApiBaseAddress =>
            Environment.GetEnvironmentVariable("YOUTUBE_API_BASE_ADDRESS") ?? "https://www.googleapis.com/youtube/v3/";

        #endregion

        #region Constructors

        public NetworkService()
        {
            // Resolving from the MvvmCross container means an IStorageService must already be
            // registered when this service is constructed; otherwise construction fails.
            _storage = Mvx.IoCProvider.Resolve<IStorageService>();
            _db = CrossCloudFirestore.Current.Instance;
        }

        #endregion

        #region Users

        /// <summary>
        /// Performs one document read and reports the snapshot's Exists flag. The document's
        /// contents are not deserialized.
        /// </summary>
        public async Task<bool> CheckIfDocumentExists(string collection, string docId)
            => await Utils.Fetch(async () =>
            {
                var snapshot = await _db.GetCollection(collection)
                    .GetDocument(docId)
                    .GetDocumentAsync();
                return snapshot.Exists;
            });

        /// <summary>
        /// The document is keyed by the signed-in user's uid, not by any id on the user object.
        /// merge: true keeps fields already in the document that the user object does not carry.
        /// </summary>
        public async Task<bool> CreateUserDocumentOnRegistration(HTTUser user)
        {
            return await Utils.Fetch(async () =>
            {
                await _db.GetCollection("users")
                    .GetDocument(_uid)
                    .SetDataAsync(user, merge: true);

                return true;
            });
        }

        /// <summary>
        /// Uses Firestore update semantics, so the users/{uid} document must already exist. Only
        /// the fields serialized from the user object are written.
        /// </summary>
        public async Task<bool> UpdateUserDocument(HTTUser user)
        {
            return await Utils.Fetch(async () =>
            {
                await _db.GetCollection("users")
                    .GetDocument(_uid)
                    .UpdateDataAsync(user);

                return true;
            });
        }

        /// <summary>
        /// Passes SignOut as the failure callback, so a signed-in user whose users document is
        /// missing gets signed out.
        /// </summary>
        public async Task<HTTUser> GetCurrentUserDocument() => await GetCurrentUserDocumentWithId(_uid, AuthUser.Instance.SignOut);

        /// <summary>
        /// onException runs only when the document does not exist. It runs just before the
        /// exception is thrown, so callers can react even though the exception itself goes to
        /// Utils.Fetch.
        /// </summary>
        public async Task<HTTUser> GetCurrentUserDocumentWithId(string userId, Action onException = null)
            => await Utils.Fetch(async () =>
                {
                    var documentSnapshot = await _db.GetCollection("users")
                                 .GetDocument(userId)
                                 .GetDocumentAsync();
                    if (!documentSnapshot.Exists)
                    {
                        onException?.Invoke();
                        throw new Exception($"User document with uid { userId } doesn't exist");
                    }
                    return documentSnapshot.ToObject<HTTUser>();
                }
            );

        #endregion

        #region Posts

        /// <summary>
        /// Returns the newest posts by datePosted. The cursor is the last fetched document, taken
        /// before FilterOutUnwantedPosts runs. For example, with amount 10 and three posts filtered
        /// out, seven posts come back, but the cursor is still the tenth document, so the next page
        /// does not repeat the dropped posts.
        /// </summary>
        public async Task<(List<HTTVideoPost> list, IDocumentSnapshot lastInResult)> GetInitialPosts(long amount)
        {
            var query = _db.GetCollection("posts")
                .LimitTo(amount)
                .OrderBy("datePosted", descending: true);

            var result = await GetPostsByQuery(query);
            return (result.list?.FilterOutUnwantedPosts(), result.lastInResult);
        }

        /// <summary>
        /// The snapshot passed in must come from the same datePosted-descending ordering
        /// (GetInitialPosts or an earlier call), because StartAfter resumes from that document's
        /// position in this ordering.
        /// </summary>
        public async Task<(List<HTTVideoPost> list, IDocumentSnapshot lastInResult)> GetMorePosts(
            IDocumentSnapshot document, long amount)
        {
            var query = _db.GetCollection("posts")
                .OrderBy("datePosted", descending: true)
                .StartAfter(document)
                .LimitTo(amount);

            var result = await GetPostsByQuery(query);
            return (result.list.FilterOutUnwantedPosts(), result.lastInResult);
        }

        /// <summary>
        /// Both dotted paths write into the nested videoInfo map without replacing its other
        /// fields. Because they share one batch, the two values are committed together or not at
        /// all.
        /// </summary>
        public async Task AddImageSizeToPost(string postId, float thumbnailWidth, float thumbnailHeight)
        {
            var batch = _db.CreateBatch();

            var post = _db.GetCollection("posts")
                .GetDocument(postId);

            // Dimensions are stored as floats exactly as passed in. Nothing here checks that they
            // are positive.
            batch.UpdateData(post, "videoInfo.thumbnailWidth", thumbnailWidth);
            batch.UpdateData(post, "videoInfo.thumbnailHeight", thumbnailHeight);

            await Utils.Fetch(async () =>
            {
                await batch.CommitAsync();
                return Task.FromResult(true);
            });
        }

        /// <summary>
        /// Reads one post by document id and deserializes it. GetHTTVideoPostsByPostIds calls this
        /// for each id and skips any null results.
        /// </summary>
        public async Task<HTTVideoPost> GetPost(string id)
            => await Utils.Fetch(async () =>
                {
                    var documentSnapshot = await _db.GetCollection("posts")
                        .GetDocument(id)
                        .GetDocumentAsync();

                    return documentSnapshot.ToObject<HTTVideoPost>();
                }
            );

        /// <summary>
        /// Shared by both post pagers. Every post is run through CheckLikeAndFavorite before it is
        /// returned, so callers receive posts already marked for the current user.
        /// </summary>
        private Task<(List<HTTVideoPost> list, IDocumentSnapshot lastInResult)> GetPostsByQuery(IQuery query)
            => Utils.Fetch(async () =>
                {
                    var result = await query.GetDocumentsAsync();
                    var posts = result.ToListOfType<HTTVideoPost>();
                    posts.ForEach(x => x.CheckLikeAndFavorite());
                    // An empty page has no last document, so the cursor is null and paging ends.
                    return (posts, result.Documents.LastOrDefault());
                }
            );

        /// <summary>
        /// The document id combines the user and the post, for example "u1_p9" for user u1 and post
        /// p9, so each user has at most one marker per post in a collection. Adding again
        /// overwrites that marker, and add = false deletes it.
        /// </summary>
        public async Task<bool> AddPostToCollection(string collection, string postId, bool add = true)
        {
            var userId = _uid;
            // DateTime.Now is the device's local clock, not a server timestamp.
            var data = new { UserId = userId, PostId = postId, DateCreated = DateTime.Now };
            var docRef = _db.GetCollection(collection)
                .GetDocument($"{userId}_{postId}");

            return await Utils.Fetch(async () =>
                {
                    if (add)
                        await docRef.SetDataAsync(data);
                    else
                        await docRef.DeleteDocumentAsync();
                    return true;
                }
            );
        }

        public async Task<bool> CreatePost(HTTVideoPost videoPost, string videoPath, byte[] thumbnailByteArray)
        {
            // CreateDocument only creates a reference with a generated id; nothing is written yet.
            // That id names the uploaded media and later becomes the post's document id, tying the
            // two together.
            var postRef = _db.GetCollection("posts").CreateDocument();
            return await Utils.Fetch(async () =>
            {
                var (thumbnailRef, videoRef) = await _storage.UploadPostMedia(postRef.Id, videoPath, thumbnailByteArray);

                // If either upload yields no reference, the method returns false before any post
                // document is written.
                if (thumbnailRef == null || videoRef == null)
                {
                    return false;
                }

                var thumbnailUri = await thumbnailRef.GetDownloadUrlAsync();
                var videoUri = await videoRef.GetDownloadUrlAsync();

                // Mutates the caller's videoPost so the stored document carries the download URLs
                // of the uploaded files.
                videoPost.VideoInfo.ThumbnailURL = thumbnailUri.ToString();
                videoPost.VideoInfo.VideoURL = videoUri.ToString();

                await _db.GetCollection("posts")
                    .GetDocument(postRef.Id)
                    .SetDataAsync(videoPost);

                return true;
            });
        }

        /// <summary>
        /// videoPost.DocId must be set, and that document must already exist for the update to
        /// succeed.
        /// </summary>
        public async Task<bool> UpdatePost(HTTVideoPost videoPost)
            => await Utils.Fetch(async () =>
                {
                    await _db.GetCollection("posts")
                        .GetDocument(videoPost.DocId)
                        .UpdateDataAsync(videoPost);

                    return true;
                }
            );
        #endregion

        #region Notifications

        /// <summary>
        /// With no cursor this returns the newest page. Otherwise the page resumes after the
        /// cursor's dateCreated value rather than after a document snapshot, so it starts at the
        /// first notification dated strictly earlier than the cursor.
        /// </summary>
        public async Task<List<HTTNotificationNewAnswer>> GetNotifications(int amount, HTTNotificationNewAnswer startAfterNotification = null)
        {
            IQuery query;

            if (startAfterNotification == null)
            {
                query = _db.GetCollection("users")
                                .GetDocument(_uid)
                                .GetCollection("notifications")
                                .LimitTo(amount)
                                .OrderBy("dateCreated", descending: true);
            }
            else
            {
                query = _db.GetCollection("users")
                            .GetDocument(_uid)
                            .GetCollection("notifications")
                            .LimitTo(amount)
                            .OrderBy("dateCreated", descending: true)
                            .StartAfter(startAfterNotification?.DateCreated);
            }
            return await GetNotificationsByQuery(query);
        }

        /// <summary>
        /// Searches the given user's notifications by the nested answer.answerId field. Zero
        /// matches and duplicate matches both return null, so only a single unique match is
        /// returned.
        /// </summary>
        public async Task<HTTNotificationNewAnswer> GetNotification(string answerId, string userId)
            => await Utils.Fetch(async () =>
                {
                    var query = _db.GetCollection("users")
                        .GetDocument(userId)
                        .GetCollection("notifications")
                        .WhereEqualsTo("answer.answerId", answerId);

                    var documents = await query.GetDocumentsAsync();

                    if (documents.Documents.Count() != 1)
                        return null;

                    return documents.Documents.First().ToObject<HTTNotificationNewAnswer>();
                }
            );

        /// <summary>
        /// Only runs the query and deserializes the results. Unlike the post pager, it returns no
        /// cursor and does no per-item processing.
        /// </summary>
        private Task<List<HTTNotificationNewAnswer>> GetNotificationsByQuery(IQuery query)
            => Utils.Fetch(async () =>
                {
                    var result = await query.GetDocumentsAsync();
                    return result.ToListOfType<HTTNotificationNewAnswer>();
                }
            );

        /// <summary>
        /// Looks up the notification by notif.AnswerId under the poster's notifications, and the
        /// answer document by notif.Answer.AnswerId. posterUserId defaults to the signed-in user.
        /// The status is stored as the enum's integer value in both places.
        /// </summary>
        public async Task<bool> UpdateAnswer(HTTNotificationNewAnswer notif, EAnswerStatus newStatus, string posterUserId = null)
        {
            // update notification and answer collection to the new status
            var batch = _db.CreateBatch();

            var notifRef = _db.GetCollection("users")
                .GetDocument(posterUserId ?? _uid)
                .GetCollection("notifications")
                .GetDocument(notif.AnswerId);

            batch.UpdateData(notifRef, "answer.answerStatus", (int)newStatus);

            var answerRef = _db.GetCollection("answers")
                .GetDocument(notif.Answer.AnswerId);

            batch.UpdateData(answerRef, "answerStatus", (int)newStatus);

            // This check comes before the commit, so when the notification has no sender, the
            // method returns false and none of the queued updates is written.
            if (notif.FromUser == null) return false;

            // if the new status is correct, then add it to the post's correct answer field
            if (newStatus == EAnswerStatus.CORRECT)
            {
                // A text answer stores its text and an empty video id. A video answer stores the
                // chosen search result's title and video id instead.
                var answerText = notif.IsTextAnswer ? notif.Answer.Text : notif.Answer.SearchResult.VideoTitle;
                var answerVideoId = notif.IsTextAnswer ? "" : notif.Answer.SearchResult.VideoId;

                var answer = new HTTPostAnswer
                {
                    AnswerId = notif.Answer.AnswerId,
                    AnswererUid = notif.FromUser.UserId,
                    AnswererDisplayName = notif.FromUser.DisplayName,
                    AnswerText = answerText,
                    VideoId = answerVideoId,
                    DateAnswered = notif.DateCreated
                };

                var usersPostRef = _db.GetCollection("posts")
                    .GetDocument(notif.PostId);

                // Sets HasWinner and the answer summary on the post. These commit atomically with
                // the two status changes, so a post is never marked as having a winner while the
                // answer's status is left unchanged.
                batch.UpdateData(usersPostRef, new
                {
                    HasWinner = true,
                    Answer = answer
                });
            }

            return await Utils.Fetch(async () =>
                {
                    await batch.CommitAsync();
                    return true;
                }
            );
        }

        #endregion

        #region Account

        /// <summary>
        /// Returns the raw snapshot rather than a list, so the caller can take the last document as
        /// the next startAfter cursor. The two branches build the same query and differ only in
        /// whether StartAfter is applied.
        /// </summary>
        public async Task<IQuerySnapshot> GetPostsByUserId(string uid, int amount, IDocumentSnapshot startAfter = null)
            => await Utils.Fetch(async () =>
                {
                    IQuerySnapshot documents;

                    if (startAfter == null)
                    {
                        documents = await _db.GetCollection("posts")
                        .WhereEqualsTo("poster.userID", uid)
                        .OrderBy("datePosted", descending: true)
                        .LimitTo(amount)
                        .GetDocumentsAsync();
                    }
                    else
                    {
                        documents = await _db.GetCollection("posts")
                        .WhereEqualsTo("poster.userID", uid)
                        .OrderBy("datePosted", descending: true)
                        .LimitTo(amount)
                        .StartAfter(startAfter)
                        .GetDocumentsAsync();
                    }
                    return documents;
                }
            );

        #endregion

        #region Answers

        /// <summary>
        /// Every answer is returned, including those without a sender id. Those are left unchanged,
        /// while the others get ShowStatusButtons and, when the sender's document can be read, a
        /// display name built from first and last name.
        /// </summary>
        public async Task<List<HTTAnswerMerged>> GetAllAnswersForPost(string postId, bool canEditPost)
            => await Utils.Fetch(async () =>
                {
                    var items = new List<HTTAnswerMerged>();
                    var query = _db.GetCollection("answers")
                        .WhereEqualsTo("forPostId", postId)
                        .OrderBy("dateCreated", descending: true);

                    var answers = (await query.GetDocumentsAsync()).ToListOfType<HTTAnswerMerged>();

                    foreach (var answer in answers)
                    {
                        if (answer.FromUserId == null)
                            continue;

                        // User documents are read one at a time, once per answer. A sender without a
                        // user document (a deleted account) leaves the answer without user information.
                        HTTUser userData = null;
                        try
                        {
                            userData = await GetCurrentUserDocumentWithId(answer.FromUserId);
                        }
                        catch (Exception)
                        {
                        }

                        // This is set before the user-data check, so it still applies to answers
                        // whose sender could not be loaded.
                        answer.ShowStatusButtons = canEditPost;
                        if (userData == null)
                            continue;
                        answer.UserInformation = new HTTSimpleUser
                        {
                            UserId = userData.UserId,
                            DisplayName = $"{userData.FirstName} {userData.LastName}",
                            PhotoURL = userData.PhotoURL
                        };
                    }

                    if (answers.IsNotNullOrEmpty()) items.AddRange(answers);

                    return items;
                }
            );

        /// <summary>
        /// Overwrites the sender, post id and creation time on the caller's answer object before
        /// writing it. AddDocumentAsync generates a new id, so repeated calls create separate
        /// answers.
        /// </summary>
        public async Task<bool> CreateAnswerDocument(string postId, HTTAnswerMerged answer)
            => await Utils.Fetch(async () =>
                {
                    answer.FromUserId = _uid;
                    answer.ForPostId = postId;
                    answer.DateCreated = DateTime.Now;

                    await _db.GetCollection("answers")
                        .AddDocumentAsync(answer);

                    return true;
                }
            );

        /// <summary>
        /// Removes only the answer document. Notifications that refer to it are not changed here.
        /// </summary>
        public Task<bool> DeleteAnswer(string answerId)
            => Utils.Fetch(async () =>
                {
                    await _db.GetCollection("answers")
                        .GetDocument(answerId)
                        .DeleteDocumentAsync();

                    return true;
                }
            );

        #endregion

        #region External

        /// <summary>
        /// A null search text becomes an empty q parameter, and the text is escaped, so "a b" is
        /// sent as "a%20b". EnsureSuccessStatusCode throws on any non-2xx reply before the body is
        /// parsed.
        /// </summary>
        public async Task<List<YouTubeSearchResult>> SearchYouTube(string searchText)
            => await Utils.Fetch(async () =>
                {
                    var handler = new HttpClientHandler
                    {
                        AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip
                    };

                    using (var client = new HttpClient(handler))
                    {
                        // The relative request path "search?..." is appended to the base address
                        // only while that address ends with a slash, as the default does; without
                        // the slash, the last path segment would be replaced.
                        client.BaseAddress = new Uri(YouTubeApiBaseAddress);

                        var response = await client.GetAsync($"search?part=snippet&type=video&q={Uri.EscapeDataString(searchText ?? string.Empty)}&key={_youTubeApiKey}");
                        response.EnsureSuccessStatusCode();

                        var responseContent = await response.Content.ReadAsStringAsync();
                        var ytObject = JsonConvert.DeserializeObject<YouTubeVideoSearchResultApiObject>(responseContent);
                        return ytObject.Items.Select(x => new YouTubeSearchResult(x)).ToList();
                    }
                }
            );
        #endregion

        #region Search

        /// <summary>
        /// Returns the entire artist list sorted by name with no paging, typed as IBaseModel so
        /// artists and locations can share the same search code.
        /// </summary>
        public async Task<List<IBaseModel>> GetArtistSearchList()
            => await Utils.Fetch(async () =>
                {
                    var result = await _db.GetCollection("artistSearchList")
                        .OrderBy("name")
                        .GetDocumentsAsync();

                    return result
                        .ToListOfType<HTTSimpleArtist>()
                        .ToList<IBaseModel>();
                }
            );

        /// <summary>
        /// AddDocumentAsync generates a new id on every call, so submitting the same artist twice
        /// creates two pending entries.
        /// </summary>
        public async Task<bool> AddArtistToApproveList(IBaseModel artist)
            => await Utils.Fetch(async () =>
                {
                    await _db.GetCollection("artistsToApprove")
                        .AddDocumentAsync(artist);

                    return true;
                }
            );

        /// <summary>
        /// Mirrors GetArtistSearchList for locations: one full read sorted by name, cast to
        /// IBaseModel.
        /// </summary>
        public async Task<List<IBaseModel>> GetLocationSearchList()
            => await Utils.Fetch(async () =>
                {
                    var response = await _db.GetCollection("locationSearchList")
                        .OrderBy("name")
                        .GetDocumentsAsync();

                    return response
                        .ToListOfType<HTTSimpleLocation>()
                        .ToList<IBaseModel>();
                }
            );

        /// <summary>
        /// Like artists, each submission gets its own generated document, and nothing is
        /// deduplicated here.
        /// </summary>
        public async Task<bool> AddLocationToApproveList(IBaseModel location)
            => await Utils.Fetch(async () =>
                {
                    await _db.GetCollection("locationsToApprove")
                        .AddDocumentAsync(location);
                    return true;
                }
            );
        #endregion

        #region Misc Lists

        /// <summary>
        /// These builders only construct queries. Nothing is fetched until the caller runs or
        /// listens to the returned query, and none of them goes through Utils.Fetch.
        /// </summary>
        public IQuery CreateAnswersQueryWithUserId(string userId)
            => _db.GetCollection("answers")
                    .WhereEqualsTo("fromUserId", userId);

        public IQuery CreateBlockedUsersQueryWithUserId(string userId)
            => _db.GetCollection("blockedUsers")
                    .WhereEqualsTo("userId", userId);

        public IQuery CreateFavoritesQueryWithUserId(string userId)
            => _db.GetCollection("favorites")
                    .WhereEqualsTo("userId", userId);

        public IQuery CreateHiddenPostsQueryWithUserId(string userId)
            => _db.GetCollection("hiddenPosts")
                    .WhereEqualsTo("userId", userId);

        public IQuery CreateLikesQueryWithUserId(string userId)
            => _db.GetCollection("likes")
                    .WhereEqualsTo("userId", userId);

        /// <summary>
        /// Posts record their author under poster.userID, unlike the flat userId field the marker
        /// collections use.
        /// </summary>
        public IQuery CreatePostsQueryWithUserId(string userId)
            => _db.GetCollection("posts")
                    .WhereEqualsTo("poster.userID", userId);

        /// <summary>
        /// Select(GetPost) starts every read at once, so the reads run concurrently. Results keep
        /// the order of postIds, missing posts are skipped, and an empty id list yields an empty
        /// list.
        /// </summary>
        public async Task<List<HTTVideoPost>> GetHTTVideoPostsByPostIds(List<string> postIds)
            => await Utils.Fetch(async () =>
                {
                    var tasks = postIds
                        .Select(GetPost)
                        .ToList();

                    await Task.WhenAll(tasks);

                    var posts = new List<HTTVideoPost>();

                    foreach (var taskResult in tasks)
                    {
                        // Reading Result does not block, because WhenAll has already completed
                        // every task.
                        var videoPost = taskResult.Result;

                        if (videoPost == null)
                            continue;

                        videoPost.CheckLikeAndFavorite();
                        posts.Add(videoPost);
                    }
                    return posts;
                }
            );

        /// <summary>
        /// The query sorts by dateCreated descending. Firestore leaves out any document without
        /// that field when ordering by it, so such documents never appear in the result.
        /// </summary>
        public async Task<List<T>> GetCollectionByField<T>(string collection, string field, string value)
            => await Utils.Fetch(async () =>
                        (
                            await _db.GetCollection(collection)
                                    .WhereEqualsTo(field, value)
                                    .OrderBy("dateCreated", descending: true)
                                    .GetDocumentsAsync()
                        ).ToListOfType<T>()
            );
        #endregion

        /// <summary>
        /// Keyed by reporter and post, so a user who reports the same post again overwrites their
        /// earlier report instead of adding a new one.
        /// </summary>
        public Task<bool> ReportPost(string postId)
            => Utils.Fetch(async () =>
                {
                    var userId = _uid;
                    var data = new { UserId = userId, PostId = postId, TimeStamp = DateTime.Now };

                    await _db.GetCollection("reportedPosts")
                        .GetDocument($"{userId}_{postId}")
                        .SetDataAsync(data);
                    return true;
                }
            );

        /// <summary>
        /// Uses the same user_post key scheme as reports, so it pairs with the hiddenPosts query
        /// built by CreateHiddenPostsQueryWithUserId.
        /// </summary>
        public Task<bool> HidePost(string postId)
            => Utils.Fetch(async () =>
                {
                    var userId = _uid;
                    var data = new { UserId = userId, PostId = postId, TimeStamp = DateTime.Now };

                    await _db.GetCollection("hiddenPosts")
                            .GetDocument($"{userId}_{postId}")
                            .SetDataAsync(data);
                    return true;
                }
            );

        /// <summary>
        /// Reads the uid directly, with the same effect as _uid. The document id pairs blocker and
        /// blocked user, so repeating a block overwrites the same document.
        /// </summary>
        public Task<bool> BlockUser(string blockedUserId)
            => Utils.Fetch(async () =>
                {
                    var userId = CrossFirebaseAuth.Current.Instance.CurrentUser.Uid;
                    var data = new { UserId = userId, BlockedUserId = blockedUserId, TimeStamp = DateTime.Now };

                    await _db.GetCollection("blockedUsers")
                                .GetDocument($"{userId}_{blockedUserId}")
                                .SetDataAsync(data);
                    return true;
                }
            );

        /// <summary>
        /// A single Firestore document delete. Firestore does not delete subcollections when it
        /// deletes their parent document.
        /// </summary>
        public Task<bool> DeletePost(string postId)
            => Utils.Fetch(async () =>
                {
                    await _db.GetCollection("posts")
                            .GetDocument(postId)
                            .DeleteDocumentAsync();
                    return true;
                }
            );

        /// <summary>
        /// The read and the increment run inside one transaction, which Firestore retries if the
        /// post changes in between, so concurrent views are all counted. For example, viewCount 41
        /// becomes 42.
        /// </summary>
        public Task CountPostView(string postId)
            => Utils.Fetch(async () =>
                {
                    var reference = _db.GetCollection("posts").GetDocument(postId);

                    await CrossCloudFirestore.Current.Instance.RunTransactionAsync((transaction) =>
                    {
                        // Reads through the transaction so the increment is based on the value the
                        // transaction saw, not on a separate earlier read.
                        var data = transaction.GetDocument(reference).ToObject<HTTVideoPost>();
                        transaction.UpdateData(reference, "viewCount", data.ViewCount + 1);
                    });
                }
            );
    }
}

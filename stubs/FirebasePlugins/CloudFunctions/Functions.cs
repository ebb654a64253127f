// Stand-in for the app's Firebase backend (its Cloud Functions): triggers on the documents the app writes keep the counters, each answer's id and the posters' notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using Plugin.CloudFirestore;

namespace CloudFunctions
{
    /// <summary>
    /// Watches collections the way document triggers do: a document that appears runs the collection's created
    /// function, one that disappears its deleted function. Started with the database, so it sees every write.
    /// </summary>
    internal sealed class Functions
    {
        private readonly IFirestore _db;

        private Functions(IFirestore db)
        {
            _db = db;
        }

        internal static void Start(IFirestore db)
        {
            var functions = new Functions(db);
            functions.OnDocuments("answers", functions.AnswerCreated, functions.AnswerDeleted);
            functions.OnDocuments("likes", x => functions.Count(x, "likesCount", 1), x => functions.Count(x, "likesCount", -1));
            functions.OnDocuments("favorites", x => functions.Count(x, "favoritesCount", 1), x => functions.Count(x, "favoritesCount", -1));
            functions.OnDocuments("posts", x => functions.Increment("users", Poster(x), "postsCount", 1), x => functions.Increment("users", Poster(x), "postsCount", -1));
        }

        private void OnDocuments(string collection, Action<IDocumentSnapshot> created, Action<IDocumentSnapshot> deleted)
        {
            Dictionary<string, IDocumentSnapshot> known = null;
            _db.GetCollection(collection).AddSnapshotListener((snapshot, error) =>
            {
                var now = snapshot.Documents.ToDictionary(x => x.Id);
                var before = known;
                known = now;
                if (before == null)
                    return;
                foreach (var document in now.Values.Where(x => !before.ContainsKey(x.Id)))
                    created(document);
                foreach (var document in before.Values.Where(x => !now.ContainsKey(x.Id)))
                    deleted(document);
            });
        }

        /// <summary>
        /// Stores the answer's id in it, counts it on the post and the answerer, and tells the poster.
        /// </summary>
        private void AnswerCreated(IDocumentSnapshot answer)
        {
            answer.Reference.UpdateDataAsync("answerId", answer.Id);
            var postId = Field(answer, "forPostId") as string;
            var fromUserId = Field(answer, "fromUserId") as string;
            Increment("posts", postId, "answersCount", 1);
            Increment("users", fromUserId, "answersCount", 1);

            var post = Get("posts", postId);
            var poster = Poster(post);
            if (poster == null)
                return;

            var fromUser = Get("users", fromUserId);
            var data = new Dictionary<string, object>(answer.Data) { ["answerId"] = answer.Id };
            var displayName = Field(fromUser, "displayName") as string;
            if (string.IsNullOrEmpty(displayName))
                displayName = $"{Field(fromUser, "firstName")} {Field(fromUser, "lastName")}";
            _db.GetCollection($"users/{poster}/notifications").GetDocument(answer.Id).SetDataAsync(new Dictionary<string, object>
            {
                ["answer"] = data,
                ["fromUser"] = new Dictionary<string, object>
                {
                    ["userID"] = fromUserId,
                    ["displayName"] = displayName,
                    ["photoURL"] = Field(fromUser, "photoURL")
                },
                ["postId"] = postId,
                ["videoInfo"] = Field(post, "videoInfo"),
                ["dateCreated"] = Field(answer, "dateCreated")
            });
        }

        private void AnswerDeleted(IDocumentSnapshot answer)
        {
            var postId = Field(answer, "forPostId") as string;
            Increment("posts", postId, "answersCount", -1);
            Increment("users", Field(answer, "fromUserId"), "answersCount", -1);
            var poster = Poster(Get("posts", postId));
            if (poster != null)
                _db.GetCollection($"users/{poster}/notifications").GetDocument(answer.Id).DeleteDocumentAsync();
        }

        /// <summary>
        /// A like or favourite counts on its post and on the user who gave it.
        /// </summary>
        private void Count(IDocumentSnapshot entry, string field, int by)
        {
            Increment("posts", Field(entry, "postId"), field, by);
            Increment("users", Field(entry, "userId"), field, by);
        }

        /// <summary>
        /// Adds to a number field of a document that exists; a missing document is left alone.
        /// </summary>
        private void Increment(string collection, object id, string field, int by)
        {
            if (!(id is string documentId))
                return;
            var document = _db.GetCollection(collection).GetDocument(documentId);
            _db.RunTransactionAsync(transaction =>
            {
                var snapshot = transaction.GetDocument(document);
                if (!snapshot.Exists)
                    return;
                var value = Field(snapshot, field);
                transaction.UpdateData(document, field, (value == null ? 0L : Convert.ToInt64(value)) + by);
            });
        }

        private IDocumentSnapshot Get(string collection, string id)
        {
            return id == null ? null : _db.GetCollection(collection).GetDocument(id).GetDocumentAsync().Result;
        }

        private static string Poster(IDocumentSnapshot post)
        {
            return (Field(post, "poster") as IDictionary<string, object>)?.TryGetValue("userID", out var id) == true ? id as string : null;
        }

        private static object Field(IDocumentSnapshot document, string field)
        {
            return document?.Data != null && document.Data.TryGetValue(field, out var value) ? value : null;
        }
    }
}

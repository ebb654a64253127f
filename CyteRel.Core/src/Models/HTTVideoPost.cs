using System;
using Plugin.CloudFirestore.Attributes;
using Plugin.FirebaseAuth;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// The posts/{id} document. The flags for the signed-in user and their own answer are set on the device and never
    /// stored.
    /// </summary>
    public class HTTVideoPost
    {
        [Id] public string DocId { get; set; }
        public HTTSimpleUser Poster { get; set; }
        public HTTVideoInfo VideoInfo { get; set; }
        public DateTime DatePosted { get; set; }

        /// <summary>
        /// The answer marked correct, written together with hasWinner when the poster accepts it.
        /// </summary>
        public HTTPostAnswer Answer { get; set; }
        [MapTo("hasWinner")] public bool IsAnswered { get; set; }

        public int FavoritesCount { get; set; }
        public int LikesCount { get; set; }
        public int AnswersCount { get; set; }
        public int ViewCount { get; set; }

        [Ignored] public bool IsMine => Poster?.UserId != null && Poster.UserId == CrossFirebaseAuth.Current.Instance.CurrentUser?.Uid;
        [Ignored] public bool IsFavorite { get; set; }
        [Ignored] public bool IsLiked { get; set; }
        [Ignored] public HTTAnswerMerged UserAnswer { get; set; }
    }
}

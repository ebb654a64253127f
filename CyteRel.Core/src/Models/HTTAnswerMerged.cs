using System;
using Plugin.CloudFirestore.Attributes;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// An answers/{id} document, also embedded in the poster's notification. answerId holds the document's id in both
    /// places; the backend writes it when the answer is created.
    /// </summary>
    public class HTTAnswerMerged : BaseModel
    {
        [MapTo("answerId")] public string AnswerId { get; set; }

        /// <summary>
        /// Stored as a number; EAnswerType reads it.
        /// </summary>
        public float AnswerType { get; set; }
        [Ignored] public EAnswerType EAnswerType => (EAnswerType)(int)AnswerType;

        public float AnswerStatus { get; set; }
        [Ignored] public EAnswerStatus EAnswerStatus
        {
            get => (EAnswerStatus)(int)AnswerStatus;
            set => AnswerStatus = (float)value;
        }

        public string Text { get; set; }
        public YouTubeSearchResult SearchResult { get; set; }
        public string ForPostId { get; set; }
        public string FromUserId { get; set; }
        public DateTime DateCreated { get; set; }

        [Ignored] public bool ShowStatusButtons { get; set; }
        [Ignored] public HTTSimpleUser UserInformation { get; set; }

        /// <summary>
        /// The answer as the post shows it once it is accepted, built as NetworkService.UpdateAnswer builds it.
        /// </summary>
        internal HTTPostAnswer ToPostAnswer(string answererDisplayName)
        {
            var isText = EAnswerType == EAnswerType.TEXT;
            return new HTTPostAnswer
            {
                AnswerId = AnswerId,
                AnswererUid = FromUserId,
                AnswererDisplayName = answererDisplayName,
                AnswerText = isText ? Text : SearchResult?.VideoTitle,
                VideoId = isText ? "" : SearchResult?.VideoId,
                DateAnswered = DateCreated
            };
        }
    }
}

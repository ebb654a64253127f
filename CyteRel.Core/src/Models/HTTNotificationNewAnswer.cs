using System;
using Plugin.CloudFirestore.Attributes;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// A users/{uid}/notifications/{answerId} document: someone answered one of the user's posts.
    /// </summary>
    public class HTTNotificationNewAnswer
    {
        [Id] public string AnswerId { get; set; }
        public HTTAnswerMerged Answer { get; set; }
        public HTTSimpleUser FromUser { get; set; }
        public string PostId { get; set; }
        public HTTVideoInfo VideoInfo { get; set; }
        public DateTime DateCreated { get; set; }

        [Ignored] public bool IsTextAnswer => Answer?.EAnswerType == EAnswerType.TEXT;

        /// <summary>
        /// The answer's text, or the title of the video it names.
        /// </summary>
        [Ignored] public string LblAnswerDescription => IsTextAnswer ? Answer.Text : Answer?.SearchResult?.VideoTitle;
    }
}

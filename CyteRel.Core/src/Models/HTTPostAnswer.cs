using System;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// The accepted answer as a post shows it: the text, or the video's title and id.
    /// </summary>
    public class HTTPostAnswer
    {
        public string AnswerId { get; set; }
        public string AnswererUid { get; set; }
        public string AnswererDisplayName { get; set; }
        public string AnswerText { get; set; }
        public string VideoId { get; set; }
        public DateTime DateAnswered { get; set; }
    }
}

using CyteRel.Core.Models;
using MvvmCross.Plugin.Messenger;

namespace CyteRel.Core.Messages
{
    /// <summary>
    /// An answer to the post was marked correct in its answers list; the post takes it as its answer.
    /// </summary>
    public class UpdatePostMessage : MvxMessage
    {
        public HTTVideoPost Post { get; }
        public HTTPostAnswer PostAnswer { get; }

        public UpdatePostMessage(object sender, HTTVideoPost post, HTTAnswerMerged answer) : base(sender)
        {
            Post = post;
            PostAnswer = answer.ToPostAnswer(answer.UserInformation?.DisplayName);
        }
    }

    /// <summary>
    /// An answer to the post with this id was marked correct from a notification.
    /// </summary>
    public class UpdatePostIdMessage : MvxMessage
    {
        public string PostId { get; }
        public HTTPostAnswer PostAnswer { get; }

        public UpdatePostIdMessage(object sender, string postId, HTTAnswerMerged answer, string answererDisplayName) : base(sender)
        {
            PostId = postId;
            PostAnswer = answer.ToPostAnswer(answererDisplayName);
        }
    }

    public class UpdatePostVideoInfoMessage : MvxMessage
    {
        public HTTVideoPost Post { get; }

        public UpdatePostVideoInfoMessage(object sender, HTTVideoPost post) : base(sender)
        {
            Post = post;
        }
    }

    /// <summary>
    /// The post was hidden or deleted and leaves every list.
    /// </summary>
    public class RemovePostFromItemsMessage : MvxMessage
    {
        public string PostId { get; }

        public RemovePostFromItemsMessage(object sender, string postId) : base(sender)
        {
            PostId = postId;
        }
    }

    public class BlockUserMessage : MvxMessage
    {
        public string BlockedUserId { get; }

        public BlockUserMessage(object sender, string blockedUserId) : base(sender)
        {
            BlockedUserId = blockedUserId;
        }
    }
}

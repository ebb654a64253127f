using CyteRel.Core.Models;

namespace CyteRel.Core.Helpers.Pagination
{
    /// <summary>
    /// Pages through the posts a user answered, newest answer first; each post carries the user's latest answer to it.
    /// </summary>
    public class AnswerPaginationHelperByUserId : PaginationHelperByUserId<HTTAnswerMerged>
    {
        public AnswerPaginationHelperByUserId(INetworkService network, string collection, string field, string userId)
            : base(network, collection, field, userId)
        {
        }

        protected override string PostId(HTTAnswerMerged answer) => answer.ForPostId;

        protected override void Show(HTTVideoPost post, HTTAnswerMerged answer)
        {
            post.UserAnswer = answer;
        }
    }
}

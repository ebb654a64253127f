namespace CyteRel.Core.Helpers.Pagination
{
    /// <summary>
    /// Pages through the posts a user keeps in a collection such as favorites or likes.
    /// </summary>
    public class SimplePaginationHelperByUserId : PaginationHelperByUserId<SimplePaginationHelperByUserId.PostReference>
    {
        public SimplePaginationHelperByUserId(INetworkService network, string collection, string field, string userId)
            : base(network, collection, field, userId)
        {
        }

        protected override string PostId(PostReference document) => document.PostId;

        /// <summary>
        /// A user's entry for one post in such a collection.
        /// </summary>
        public class PostReference
        {
            public string PostId { get; set; }
        }
    }
}

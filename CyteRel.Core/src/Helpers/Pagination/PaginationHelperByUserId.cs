using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Models;

namespace CyteRel.Core.Helpers.Pagination
{
    /// <summary>
    /// Pages through the posts that a user's documents in a collection point at: the user's documents are read
    /// newest first, and their posts are fetched a page at a time.
    /// </summary>
    public abstract class PaginationHelperByUserId<TDocument> : IPaginationHelper<HTTVideoPost>
    {
        private const int PageSize = 10;

        private readonly INetworkService _network;
        private readonly string _collection;
        private readonly string _field;
        private readonly string _userId;
        private List<TDocument> _documents;
        private int _loadedCount;

        protected PaginationHelperByUserId(INetworkService network, string collection, string field, string userId)
        {
            _network = network;
            _collection = collection;
            _field = field;
            _userId = userId;
        }

        public async Task<List<HTTVideoPost>> Load()
        {
            var documents = await _network.GetCollectionByField<TDocument>(_collection, _field, _userId);
            if (documents == null)
                return null;

            _documents = documents.GroupBy(PostId).Select(x => x.First()).ToList();
            _loadedCount = 0;
            return await LoadMore();
        }

        /// <summary>
        /// After the last page this gives an empty list.
        /// </summary>
        public async Task<List<HTTVideoPost>> LoadMore()
        {
            var page = (_documents ?? new List<TDocument>()).Skip(_loadedCount).Take(PageSize).ToList();
            _loadedCount += page.Count;
            if (page.Count == 0)
                return new List<HTTVideoPost>();

            var posts = await _network.GetHTTVideoPostsByPostIds(page.Select(PostId).ToList());
            posts?.ForEach(post => Show(post, page.First(x => PostId(x) == post.DocId)));
            return posts;
        }

        protected abstract string PostId(TDocument document);

        /// <summary>
        /// Lets the post show what the user's document says of it.
        /// </summary>
        protected virtual void Show(HTTVideoPost post, TDocument document)
        {
        }
    }
}

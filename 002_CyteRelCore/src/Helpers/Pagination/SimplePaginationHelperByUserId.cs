using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Models;

namespace CyteRel.Core.Helpers.Pagination
{
    /// <summary>
    /// Pages through the posts a user keeps in a collection such as favorites or likes: the user's documents are read
    /// newest first, and their posts are fetched a page at a time.
    /// </summary>
    public class SimplePaginationHelperByUserId : IPaginationHelper<HTTVideoPost>
    {
        private const int PageSize = 10;

        private readonly INetworkService _network;
        private readonly string _collection;
        private readonly string _field;
        private readonly string _userId;
        private List<string> _postIds;
        private int _loadedCount;

        public SimplePaginationHelperByUserId(INetworkService network, string collection, string field, string userId)
        {
            _network = network;
            _collection = collection;
            _field = field;
            _userId = userId;
        }

        public async Task<List<HTTVideoPost>> Load()
        {
            var documents = await _network.GetCollectionByField<PostReference>(_collection, _field, _userId);
            if (documents == null)
                return null;

            _postIds = documents.Select(x => x.PostId).ToList();
            _loadedCount = 0;
            return await LoadMore();
        }

        /// <summary>
        /// After the last page this gives an empty list.
        /// </summary>
        public async Task<List<HTTVideoPost>> LoadMore()
        {
            var page = (_postIds ?? new List<string>()).Skip(_loadedCount).Take(PageSize).ToList();
            _loadedCount += page.Count;
            if (page.Count == 0)
                return new List<HTTVideoPost>();

            return await _network.GetHTTVideoPostsByPostIds(page);
        }

        /// <summary>
        /// A user's entry for one post in such a collection.
        /// </summary>
        private class PostReference
        {
            public string PostId { get; set; }
        }
    }
}

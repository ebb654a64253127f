using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Models;

namespace CyteRel.Core.Helpers.Pagination
{
    /// <summary>
    /// Pages through the posts a user answered, newest answer first; each post carries the user's latest answer to it.
    /// </summary>
    public class AnswerPaginationHelperByUserId : IPaginationHelper<HTTVideoPost>
    {
        private const int PageSize = 10;

        private readonly INetworkService _network;
        private readonly string _collection;
        private readonly string _field;
        private readonly string _userId;
        private List<HTTAnswerMerged> _answers;
        private int _loadedCount;

        public AnswerPaginationHelperByUserId(INetworkService network, string collection, string field, string userId)
        {
            _network = network;
            _collection = collection;
            _field = field;
            _userId = userId;
        }

        public async Task<List<HTTVideoPost>> Load()
        {
            var answers = await _network.GetCollectionByField<HTTAnswerMerged>(_collection, _field, _userId);
            if (answers == null)
                return null;

            _answers = answers.GroupBy(x => x.ForPostId).Select(x => x.First()).ToList();
            _loadedCount = 0;
            return await LoadMore();
        }

        /// <summary>
        /// After the last page this gives an empty list.
        /// </summary>
        public async Task<List<HTTVideoPost>> LoadMore()
        {
            var page = (_answers ?? new List<HTTAnswerMerged>()).Skip(_loadedCount).Take(PageSize).ToList();
            _loadedCount += page.Count;
            if (page.Count == 0)
                return new List<HTTVideoPost>();

            var posts = await _network.GetHTTVideoPostsByPostIds(page.Select(x => x.ForPostId).ToList());
            posts?.ForEach(post => post.UserAnswer = page.First(x => x.ForPostId == post.DocId));
            return posts;
        }
    }
}

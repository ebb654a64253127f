/*
 * Pages through one user's posts by asking the network service for a fixed-size page that starts
 * after a cursor document. Load restarts from the first page, and LoadMore continues from the
 * stored cursor until a short page ends the run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Models;
using Plugin.CloudFirestore;

namespace CyteRel.Core.Helpers.Pagination
{
    /// <summary>
    /// Pages through the posts of one user, newest first, keeping the last document as the cursor.
    /// </summary>
    public class PostPaginationHelper : IPaginationHelper<HTTVideoPost>
    {
        private const int PageSize = 10;

        private readonly INetworkService _network;
        private readonly string _userId;
        private IDocumentSnapshot _lastDocument;

        public PostPaginationHelper(INetworkService network, string userId)
        {
            _network = network;
            _userId = userId;
        }

        public Task<List<HTTVideoPost>> Load()
        {
            // Clearing the cursor makes Fetch ask for the first page.
            _lastDocument = null;
            return Fetch();
        }

        /// <summary>
        /// After the last page this gives an empty list.
        /// </summary>
        public Task<List<HTTVideoPost>> LoadMore()
        {
            if (_lastDocument == null)
                return Task.FromResult(new List<HTTVideoPost>());

            return Fetch();
        }

        private async Task<List<HTTVideoPost>> Fetch()
        {
            var snapshot = await _network.GetPostsByUserId(_userId, PageSize, _lastDocument);
            // A null snapshot gives null and leaves the cursor unchanged.
            if (snapshot == null)
                return null;

            // A page shorter than PageSize clears the cursor, so LoadMore then gives an empty
            // list; ten documents make the tenth the next start. A full last page costs one
            // further fetch that comes back empty.
            _lastDocument = snapshot.Documents.Count() < PageSize ? null : snapshot.Documents.Last();
            return snapshot.ToListOfType<HTTVideoPost>().Select(x => x.CheckLikeAndFavorite()).ToList();
        }
    }
}

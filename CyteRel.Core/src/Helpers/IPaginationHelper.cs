/*
 * Declares two async loaders, Load and LoadMore, for lists of reference-type items. Neither takes
 * a cursor, so any paging position must live in the implementing object.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CyteRel.Core.Helpers
{
    public interface IPaginationHelper<T> where T : class
    {
        Task<List<T>> Load();
        Task<List<T>> LoadMore();
    }
}

using System.Collections.Generic;
using System.Linq;

namespace CyteRel.Core
{
    /// <summary>
    /// Null-safe emptiness checks. Both copy the whole sequence into a list to count it, so a lazy
    /// query runs in full.
    /// </summary>
    public static class IEnumerableExtensions
	{
        public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> value)
        {
            return value != null && value.ToList().Count > 0;
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> value) 
        {
            return value == null || value.ToList().Count == 0;
        }
		
	}
}

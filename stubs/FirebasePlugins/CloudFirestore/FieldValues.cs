// Stand-in for Plugin.CloudFirestore (field values): copying, dotted paths and Firestore's ordering of stored values.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Plugin.CloudFirestore
{
    /// <summary>
    /// Stored values are null, bool, long, double, DateTime (UTC), string, List&lt;object&gt; or
    /// Dictionary&lt;string, object&gt;.
    /// </summary>
    internal static class FieldValues
    {
        internal static object Copy(object value)
        {
            switch (value)
            {
                case Dictionary<string, object> map:
                    return CopyMap(map);
                case List<object> list:
                    return list.Select(Copy).ToList();
                default:
                    return value;
            }
        }

        internal static Dictionary<string, object> CopyMap(Dictionary<string, object> map)
        {
            return map?.ToDictionary(x => x.Key, x => Copy(x.Value), StringComparer.Ordinal);
        }

        internal static bool TryGetPath(Dictionary<string, object> map, string path, out object value)
        {
            value = null;
            object current = map;
            foreach (var part in path.Split('.'))
            {
                if (!(current is Dictionary<string, object> level) || !level.TryGetValue(part, out current))
                {
                    return false;
                }
            }
            value = current;
            return true;
        }

        internal static object GetPath(Dictionary<string, object> map, string path)
        {
            return map != null && TryGetPath(map, path, out var value) ? value : null;
        }

        /// <summary>
        /// Writes one field by dotted path, creating the maps on the way.
        /// </summary>
        internal static void SetPath(Dictionary<string, object> map, string path, object value)
        {
            var parts = path.Split('.');
            var level = map;
            for (var i = 0; i < parts.Length - 1; i++)
            {
                if (!(level.TryGetValue(parts[i], out var next) && next is Dictionary<string, object> nextMap))
                {
                    nextMap = new Dictionary<string, object>(StringComparer.Ordinal);
                    level[parts[i]] = nextMap;
                }
                level = nextMap;
            }
            level[parts[parts.Length - 1]] = value;
        }

        internal static bool AreEqual(object a, object b)
        {
            return Compare(a, b) == 0;
        }

        /// <summary>
        /// Firestore's order: null, booleans, numbers (long and double compared by value), timestamps, strings,
        /// arrays, maps.
        /// </summary>
        internal static int Compare(object a, object b)
        {
            var rankA = Rank(a);
            var rankB = Rank(b);
            if (rankA != rankB)
            {
                return rankA.CompareTo(rankB);
            }
            switch (a)
            {
                case null:
                    return 0;
                case bool x:
                    return x.CompareTo((bool)b);
                case long x when b is long y:
                    return x.CompareTo(y);
                case long _:
                case double _:
                    return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
                case DateTime x:
                    return x.CompareTo((DateTime)b);
                case string x:
                    // This compares UTF-16 code units in ordinal order, while Firestore orders
                    // strings by their UTF-8 bytes. So a character from U+E000 to U+FFFF sorts
                    // after a surrogate pair here but before it in Firestore.
                    return string.CompareOrdinal(x, (string)b);
                case List<object> x:
                    return CompareLists(x, (List<object>)b);
                case Dictionary<string, object> x:
                    return CompareMaps(x, (Dictionary<string, object>)b);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Firestore also has bytes, references and geo points, ranked between strings and arrays;
        /// none of them occur among these values. Any other type gets rank 7, after maps, and
        /// Compare finds any two such values equal.
        /// </summary>
        private static int Rank(object value)
        {
            switch (value)
            {
                case null:
                    return 0;
                case bool _:
                    return 1;
                case long _:
                case double _:
                    return 2;
                case DateTime _:
                    return 3;
                case string _:
                    return 4;
                case List<object> _:
                    return 5;
                case Dictionary<string, object> _:
                    return 6;
                default:
                    return 7;
            }
        }

        private static int CompareLists(List<object> a, List<object> b)
        {
            for (var i = 0; i < Math.Min(a.Count, b.Count); i++)
            {
                var result = Compare(a[i], b[i]);
                if (result != 0)
                {
                    return result;
                }
            }
            return a.Count.CompareTo(b.Count);
        }

        private static int CompareMaps(Dictionary<string, object> a, Dictionary<string, object> b)
        {
            var keysA = a.Keys.OrderBy(x => x, StringComparer.Ordinal).ToList();
            var keysB = b.Keys.OrderBy(x => x, StringComparer.Ordinal).ToList();
            for (var i = 0; i < Math.Min(keysA.Count, keysB.Count); i++)
            {
                var result = string.CompareOrdinal(keysA[i], keysB[i]);
                if (result == 0)
                {
                    result = Compare(a[keysA[i]], b[keysB[i]]);
                }
                if (result != 0)
                {
                    return result;
                }
            }
            return keysA.Count.CompareTo(keysB.Count);
        }
    }
}

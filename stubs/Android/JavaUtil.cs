// Stand-in for Mono.Android (Java.Util, Java.Util.Concurrent): the collection and executor interfaces that peers hand around.
using System.Collections;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Comparator")]
    public interface IComparator : IJavaObject
    {
        int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs);
    }

    [Register("java/util/Iterator")]
    public interface IIterator : IJavaObject
    {
    }

    [Register("java/util/Collections", DoNotGenerateAcw = true)]
    public class Collections : Java.Lang.Object
    {
        /// <summary>
        /// The first of the smallest elements by the comparator; an empty collection is a NoSuchElementException, as in Java.
        /// </summary>
        public static Java.Lang.Object Min(ICollection coll, IComparator comp)
        {
            return Pick(coll, comp, -1);
        }

        public static Java.Lang.Object Max(ICollection coll, IComparator comp)
        {
            return Pick(coll, comp, 1);
        }

        private static Java.Lang.Object Pick(ICollection coll, IComparator comp, int sign)
        {
            Java.Lang.Object best = null;
            var any = false;
            foreach (Java.Lang.Object item in coll)
            {
                if (!any || sign * comp.Compare(item, best) > 0)
                {
                    best = item;
                }
                any = true;
            }
            if (!any)
            {
                throw new NoSuchElementException();
            }
            return best;
        }
    }

    [Register("java/util/NoSuchElementException", DoNotGenerateAcw = true)]
    public class NoSuchElementException : Java.Lang.RuntimeException
    {
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor")]
    public interface IExecutor : IJavaObject
    {
    }
}

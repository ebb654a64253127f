// Stand-in for Mono.Android (Java.Util, Java.Util.Concurrent): the collection and executor interfaces that peers hand around.
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Comparator")]
    public interface IComparator : IJavaObject
    {
    }

    [Register("java/util/Iterator")]
    public interface IIterator : IJavaObject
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

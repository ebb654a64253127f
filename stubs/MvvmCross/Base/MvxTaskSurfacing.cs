// Stand-in for MvvmCross 7 (MvvmCross.Base): lets a started-but-not-awaited task's failure surface on the caller's context.
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace MvvmCross.Base
{
    internal static class MvxTaskSurfacing
    {
        /// <summary>
        /// When the starting thread has a synchronization context, a failure is rethrown there (as an async void
        /// handler would); without one the faulted task stays unobserved.
        /// </summary>
        public static void SurfaceFailures(this Task task)
        {
            var context = SynchronizationContext.Current;
            if (context == null)
                return;
            task.ContinueWith(
                t => context.Post(_ => ExceptionDispatchInfo.Capture(t.Exception.InnerException).Throw(), null),
                CancellationToken.None,
                TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
        }
    }
}

// Stand-in for MvvmCross 7 (MvvmCross.Plugin.Messenger): the handle of a subscription; disposing it unsubscribes.
using System;
using System.Threading;

namespace MvvmCross.Plugin.Messenger
{
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private Action _disposeMe;
        // Keeps the delivery action reachable, so a weak subscription lives exactly as long as this token.
        private readonly object _keepAlive;

        public MvxSubscriptionToken(Guid id, Action disposeMe, object keepAlive)
        {
            Id = id;
            _disposeMe = disposeMe;
            _keepAlive = keepAlive;
        }

        public Guid Id { get; }

        public void Dispose()
        {
            Interlocked.Exchange(ref _disposeMe, null)?.Invoke();
        }
    }
}

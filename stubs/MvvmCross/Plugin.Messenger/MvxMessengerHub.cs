// Stand-in for MvvmCross 7 (MvvmCross.Plugin.Messenger): delivers each message synchronously, on the publishing thread,
// to the subscribers of its exact type; weak subscriptions hold only a WeakReference and are purged once collected.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugin.Messenger
{
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly object _lock = new object();
        private readonly Dictionary<Type, Dictionary<Guid, Subscription>> _subscriptions = new Dictionary<Type, Dictionary<Guid, Subscription>>();

        #region Subscribe

        /// <summary>
        /// The tag argument is ignored here; MvvmCross keeps it with the subscription for its
        /// tag-based queries.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage
        {
            if (deliveryAction == null)
                throw new ArgumentNullException(nameof(deliveryAction));

            var id = Guid.NewGuid();
            var subscription = new Subscription(deliveryAction, reference, (action, message) => ((Action<TMessage>)action)((TMessage)message));
            lock (_lock)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var ofType))
                    _subscriptions[typeof(TMessage)] = ofType = new Dictionary<Guid, Subscription>();
                ofType[id] = subscription;
            }
            return new MvxSubscriptionToken(id, () => Unsubscribe(typeof(TMessage), id), deliveryAction);
        }

        private void Unsubscribe(Type messageType, Guid id)
        {
            lock (_lock)
            {
                if (_subscriptions.TryGetValue(messageType, out var ofType))
                    ofType.Remove(id);
            }
        }

        #endregion

        #region Publish

        public void Publish<TMessage>(TMessage message)
            where TMessage : MvxMessage
        {
            Publish((MvxMessage)message);
        }

        public void Publish(MvxMessage message)
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));
            foreach (var deliver in LiveDeliveries(message.GetType()))
                deliver(message);
        }

        /// <summary>
        /// Snapshot of the deliveries whose action is still alive; dead weak subscriptions are dropped on the way.
        /// </summary>
        private List<Action<object>> LiveDeliveries(Type messageType)
        {
            var deliveries = new List<Action<object>>();
            lock (_lock)
            {
                if (!_subscriptions.TryGetValue(messageType, out var ofType))
                    return deliveries;
                foreach (var pair in ofType.ToList())
                {
                    var action = pair.Value.Action;
                    if (action == null)
                    {
                        ofType.Remove(pair.Key);
                        continue;
                    }
                    var invoke = pair.Value.Invoke;
                    deliveries.Add(message => invoke(action, message));
                }
            }
            return deliveries;
        }

        #endregion

        private sealed class Subscription
        {
            private readonly Delegate _strongAction;
            private readonly WeakReference<Delegate> _weakAction;

            public Subscription(Delegate action, MvxReference reference, Action<Delegate, object> invoke)
            {
                if (reference == MvxReference.Strong)
                    _strongAction = action;
                else
                    _weakAction = new WeakReference<Delegate>(action);
                Invoke = invoke;
            }

            public Action<Delegate, object> Invoke { get; }

            public Delegate Action => _strongAction ?? (_weakAction.TryGetTarget(out var action) ? action : null);
        }
    }
}

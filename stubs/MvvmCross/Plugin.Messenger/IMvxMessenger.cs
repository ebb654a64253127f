// Stand-in for MvvmCross 7 (MvvmCross.Plugin.Messenger): the publish/subscribe messenger interface.
using System;

namespace MvvmCross.Plugin.Messenger
{
    public enum MvxReference
    {
        Weak,
        Strong
    }

    public interface IMvxMessenger
    {
        /// <summary>
        /// A weak subscription lives as long as the returned token is kept; a strong one until unsubscribed.
        /// </summary>
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message)
            where TMessage : MvxMessage;

        void Publish(MvxMessage message);
    }
}

// Stand-in for MvvmCross 7 (MvvmCross.Plugin.Messenger): base of the messages sent through the messenger.
using System;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender ?? throw new ArgumentNullException(nameof(sender));
        }

        public object Sender { get; }
    }
}

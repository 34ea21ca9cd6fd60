// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;

namespace Cirrious.MvvmCross.Plugins.Messenger
{
    /// <summary>
    /// Delivers published messages to the subscribers of their type.
    /// </summary>
    public interface IMvxMessenger
    {
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction)
            where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message)
            where TMessage : MvxMessage;
    }
}

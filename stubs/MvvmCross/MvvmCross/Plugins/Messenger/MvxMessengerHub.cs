// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.CrossCore.Core;

namespace Cirrious.MvvmCross.Plugins.Messenger
{
    /// <summary>
    /// IMvxMessenger: subscriptions are kept per message type until unsubscribed; main-thread
    /// deliveries go through the IMvxMainThreadDispatcher registered in Mvx.
    /// </summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly object _lock = new object();
        private readonly Dictionary<Type, Dictionary<Guid, Action<object>>> _subscriptions =
            new Dictionary<Type, Dictionary<Guid, Action<object>>>();

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction)
            where TMessage : MvxMessage
        {
            var id = Guid.NewGuid();
            lock (_lock)
            {
                Dictionary<Guid, Action<object>> ofType;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out ofType))
                {
                    ofType = new Dictionary<Guid, Action<object>>();
                    _subscriptions.Add(typeof(TMessage), ofType);
                }

                // This stub holds deliveryAction strongly until Unsubscribe or the token's
                // Dispose. MvvmCross instead subscribes weakly by default, so a subscription there
                // lapses once its token is garbage collected.
                ofType.Add(id, message => MvxMainThreadDispatcher.Current.RequestMainThreadAction(() => deliveryAction((TMessage)message)));
            }

            return new MvxSubscriptionToken(id, () => Unsubscribe(typeof(TMessage), id));
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken)
            where TMessage : MvxMessage
        {
            Unsubscribe(typeof(TMessage), subscriptionToken.Id);
        }

        public void Publish<TMessage>(TMessage message)
            where TMessage : MvxMessage
        {
            List<Action<object>> deliveries;
            lock (_lock)
            {
                Dictionary<Guid, Action<object>> ofType;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out ofType))
                {
                    return;
                }

                deliveries = ofType.Values.ToList();
            }

            // Delivered outside the lock, so a subscriber may subscribe or unsubscribe.
            foreach (var delivery in deliveries)
            {
                delivery(message);
            }
        }

        private void Unsubscribe(Type messageType, Guid id)
        {
            lock (_lock)
            {
                Dictionary<Guid, Action<object>> ofType;
                if (_subscriptions.TryGetValue(messageType, out ofType))
                {
                    ofType.Remove(id);
                }
            }
        }
    }
}

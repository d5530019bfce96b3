/*
 * Publishes OrderUpdateMessage through the injected MvvmCross messenger and lets listeners
 * subscribe to it, either directly or through a type parameter bounded by OrderUpdateMessage, and
 * unsubscribe with the token.
 */
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>News of a changed order (sent, cancelled), passed through the app's messenger.</summary>
    public class OrderUpdateBus : IOrderUpdateBus
    {
        private readonly IMvxMessenger messenger;

        public OrderUpdateBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        public MvxSubscriptionToken Register(Action<OrderUpdateMessage> action) => messenger.Subscribe(action);

        /// <summary>
        /// Same subscription, but the caller chooses the action's message type.
        /// </summary>
        public MvxSubscriptionToken Register<TMessage>(Action<TMessage> action) where TMessage : OrderUpdateMessage => messenger.Subscribe(action);

        public void SendMessage(OrderUpdateMessage message) => messenger.Publish(message);

        /// <summary>
        /// Takes the token one of the Register overloads returned.
        /// </summary>
        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<OrderUpdateMessage>(token);
    }
}

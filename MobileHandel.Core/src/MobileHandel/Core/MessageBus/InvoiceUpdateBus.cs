/*
 * Publishes and delivers InvoiceUpdateMessage through the injected MvvmCross messenger;
 * subscribers register an action and stop with the returned token.
 */
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>Changes of stored invoices, passed through the app's messenger.</summary>
    public class InvoiceUpdateBus : IInvoiceUpdateBus
    {
        private readonly IMvxMessenger messenger;

        public InvoiceUpdateBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        /// <summary>
        /// The returned token is the only handle for Unregister, so the subscriber keeps it for as
        /// long as it listens.
        /// </summary>
        public MvxSubscriptionToken Register<TMessage>(Action<TMessage> action) where TMessage : InvoiceUpdateMessage => messenger.Subscribe(action);

        public void SendMessage(InvoiceUpdateMessage message) => messenger.Publish(message);

        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<InvoiceUpdateMessage>(token);
    }
}

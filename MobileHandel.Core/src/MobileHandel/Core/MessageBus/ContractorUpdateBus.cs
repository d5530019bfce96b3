/*
 * Publishes and delivers ContractorUpdateMessage through the injected MvvmCross messenger; a
 * subscriber registers an action, keeps the token and passes it back to Unregister.
 */
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>Changes of stored contractors, passed through the app's messenger.</summary>
    public class ContractorUpdateBus : IContractorUpdateBus
    {
        private readonly IMvxMessenger messenger;

        public ContractorUpdateBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        /// <summary>
        /// Keep the returned token; the messenger holds subscriptions weakly by default, so a
        /// dropped token can end delivery.
        /// </summary>
        public MvxSubscriptionToken Register(Action<ContractorUpdateMessage> action) => messenger.Subscribe(action);

        public void SendMessage(ContractorUpdateMessage message) => messenger.Publish(message);

        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<ContractorUpdateMessage>(token);
    }
}

using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>What the payment terminal's app answered, passed through the app's messenger to the screen that asked.</summary>
    public class SumUpPaymentBus : ISumUpPaymentBus
    {
        private readonly IMvxMessenger messenger;

        public SumUpPaymentBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        public MvxSubscriptionToken Register(Action<PaymentResultMessage> action) => messenger.Subscribe(action);

        public void SendMessage(PaymentResultMessage message) => messenger.Publish(message);

        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<PaymentResultMessage>(token);
    }
}

/*
 * Declares a publish-and-subscribe channel for PaymentResultMessage, with Register, SendMessage
 * and token-based Unregister.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface ISumUpPaymentBus
{
    MvxSubscriptionToken Register(Action<PaymentResultMessage> action);

    void SendMessage(PaymentResultMessage message);

    void Unregister(MvxSubscriptionToken token);
}

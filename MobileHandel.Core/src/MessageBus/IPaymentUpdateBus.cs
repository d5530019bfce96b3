/*
 * Declares a channel for PaymentUpdateMessage whose generic Register lets a subscriber pick a
 * subtype. The returned token is passed to Unregister.
 */
using MvvmCross.Plugin.Messenger;
using MobileHandel.Core.Models.Messages;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IPaymentUpdateBus
{
    MvxSubscriptionToken Register<TMessage>(Action<TMessage> action) where TMessage : PaymentUpdateMessage;

    void SendMessage(PaymentUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

/*
 * Declares a publish-and-subscribe channel for ReceiptUpdateMessage, with Register, SendMessage
 * and token-based Unregister.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IReceiptUpdateBus
{
    MvxSubscriptionToken Register(Action<ReceiptUpdateMessage> action);

    void SendMessage(ReceiptUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

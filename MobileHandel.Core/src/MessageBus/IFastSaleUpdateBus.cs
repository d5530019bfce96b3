/*
 * Declares a publish-and-subscribe channel for FastSaleUpdateMessage. Register returns the token
 * that Unregister later takes back.
 */
using MvvmCross.Plugin.Messenger;
using MobileHandel.Core.Models.Messages;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IFastSaleUpdateBus
{
    MvxSubscriptionToken Register(Action<FastSaleUpdateMessage> action);

    void SendMessage(FastSaleUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

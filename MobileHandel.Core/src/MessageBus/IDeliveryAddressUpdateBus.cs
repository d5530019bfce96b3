/*
 * Declares a publish-and-subscribe channel for DeliveryAddressUpdateMessage. The token returned by
 * Register is kept and later handed to Unregister.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IDeliveryAddressUpdateBus
{
    MvxSubscriptionToken Register(Action<DeliveryAddressUpdateMessage> action);

    void SendMessage(DeliveryAddressUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

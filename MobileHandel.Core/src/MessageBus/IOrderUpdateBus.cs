/*
 * Declares a channel for OrderUpdateMessage with two Register forms, one for the base message and
 * a generic one for a chosen subtype. Both return tokens for Unregister.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IOrderUpdateBus
{
    MvxSubscriptionToken Register(Action<OrderUpdateMessage> action);

    MvxSubscriptionToken Register<TMessage>(Action<TMessage> action) where TMessage : OrderUpdateMessage;

    void SendMessage(OrderUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

/*
 * Declares a channel for InvoiceUpdateMessage whose Register is generic, so a subscriber can
 * listen for a chosen subtype. The returned token goes to Unregister.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IInvoiceUpdateBus
{
    MvxSubscriptionToken Register<TMessage>(Action<TMessage> action) where TMessage : InvoiceUpdateMessage;

    void SendMessage(InvoiceUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

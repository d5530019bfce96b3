/*
 * Declares a publish-and-subscribe channel for MerchandisingUpdateMessage. Register returns the
 * token that Unregister later takes back.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus;

public interface IMerchandisingUpdateBus
{
    MvxSubscriptionToken Register(Action<MerchandisingUpdateMessage> action);

    void SendMessage(MerchandisingUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

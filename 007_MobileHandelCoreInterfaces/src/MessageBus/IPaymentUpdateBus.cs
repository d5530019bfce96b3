using MvvmCross.Plugin.Messenger;
using MobileHandel.Core.Models.Messages;

namespace MobileHandel.Core.Interfaces.MessageBus;

/// <summary>
/// Keep the token from Register and pass it to Unregister to stop receiving payment updates.
/// </summary>
public interface IPaymentUpdateBus
{
    MvxSubscriptionToken Register(Action<PaymentUpdateMessage> action);

    void SendMessage(PaymentUpdateMessage message);

    void Unregister(MvxSubscriptionToken token);
}

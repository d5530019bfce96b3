/*
 * Declares a publish-and-subscribe channel for ContractorUpdateMessage. The MvxSubscriptionToken
 * returned by Register is what identifies that subscription to Unregister.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus
{
    public interface IContractorUpdateBus
    {
        MvxSubscriptionToken Register(Action<ContractorUpdateMessage> action);

        void SendMessage(ContractorUpdateMessage message);

        void Unregister(MvxSubscriptionToken token);
    }
}

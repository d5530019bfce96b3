/*
 * Declares a general channel for any MvxMessage type. It offers a plain subscribe and a
 * main-thread subscribe, each with an optional tag, plus generic publish. Unsubscribe takes the
 * token that either subscribe call returned.
 */
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus
{
    public interface IMessageInfoBus
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> action, string? tag = null)
            where TMessage : MvxMessage;

        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> action, string? tag = null)
            where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }
}

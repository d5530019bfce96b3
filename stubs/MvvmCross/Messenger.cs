// Stands in for MvvmCross's Messenger plug-in: IMvxMessenger, MvxMessengerHub, MvxMessage,
// MvxSubscriptionToken and the plug-in that registers the hub. Subscriptions are held until
// unsubscribed or their token is disposed.
using MvvmCross.IoC;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        /// <summary>
        /// The sender is ignored and no Sender property is kept, unlike MvvmCross's MvxMessage,
        /// which stores the sender it is built with.
        /// </summary>
        protected MvxMessage(object sender)
        {
        }
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action disposeMe;

        public MvxSubscriptionToken(Guid id, Action disposeMe)
        {
            Id = id;
            this.disposeMe = disposeMe;
        }

        public Guid Id { get; }

        public void Dispose() => disposeMe();
    }

    public interface IMvxMessenger
    {
        /// <summary>The action runs on the thread that publishes.</summary>
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, string tag = null) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionId) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Dictionary<Guid, Action<object>>> subscriptions = new();

        /// <summary>
        /// The tag is dropped here and the delivery action is held by a strong reference, whereas
        /// MvvmCross by default keeps only a weak reference to the action unless asked otherwise.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, string tag = null) where TMessage : MvxMessage
            => Add<TMessage>(message => deliveryAction((TMessage)message));

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionId) where TMessage : MvxMessage
            => Remove(typeof(TMessage), subscriptionId.Id);

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));
            List<Action<object>> actions;
            lock (subscriptions)
            {
                if (!subscriptions.TryGetValue(typeof(TMessage), out var byId))
                    return;
                actions = byId.Values.ToList();
            }
            foreach (var action in actions)
                action(message);
        }

        private MvxSubscriptionToken Add<TMessage>(Action<object> action)
        {
            var id = Guid.NewGuid();
            lock (subscriptions)
            {
                if (!subscriptions.TryGetValue(typeof(TMessage), out var byId))
                    subscriptions[typeof(TMessage)] = byId = new Dictionary<Guid, Action<object>>();
                byId[id] = action;
            }
            return new MvxSubscriptionToken(id, () => Remove(typeof(TMessage), id));
        }

        private void Remove(Type messageType, Guid id)
        {
            lock (subscriptions)
            {
                if (subscriptions.TryGetValue(messageType, out var byId))
                    byId.Remove(id);
            }
        }
    }

    [MvxPlugin]
    public class Plugin : IMvxPlugin
    {
        public void Load(IMvxIoCProvider provider)
            => provider.LazyConstructAndRegisterSingleton<IMvxMessenger, MvxMessengerHub>();
    }
}

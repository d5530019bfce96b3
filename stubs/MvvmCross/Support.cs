// Stands in for the smaller MvvmCross pieces the app names: value converters (MvvmCross.Converters),
// the main-thread dispatcher (MvvmCross.Base), the log host (MvvmCross.Logging), weak property
// subscriptions (MvvmCross.WeakSubscription) and the text provider (MvvmCross.Localization).
using System.ComponentModel;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(value is TFrom from ? from : default, targetType, parameter, culture);

        protected abstract TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture);
    }
}

namespace MvvmCross.Base
{
    /// <summary>Registered by the platform; without one, main-thread subscribers run on the publishing thread.</summary>
    public interface IMvxMainThreadAsyncDispatcher
    {
        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);
    }
}

namespace MvvmCross.Logging
{
    public static class MvxLogHost
    {
        /// <summary>The setup sets it from its log factory; until then nothing is written.</summary>
        public static ILogger Default { get; set; } = NullLogger.Instance;
    }
}

namespace MvvmCross.WeakSubscription
{
    public static class MvxWeakSubscriptionExtensions
    {
        /// <summary>Subscribes the handler; disposing the result unsubscribes it.</summary>
        public static IDisposable WeakSubscribe(this INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler)
        {
            PropertyChangedEventHandler handler = (sender, args) => eventHandler(sender, args);
            source.PropertyChanged += handler;
            return new Unsubscriber(() => source.PropertyChanged -= handler);
        }

        private sealed class Unsubscriber : IDisposable
        {
            private Action unsubscribe;
            public Unsubscriber(Action unsubscribe) => this.unsubscribe = unsubscribe;
            public void Dispose() => Interlocked.Exchange(ref unsubscribe, null)?.Invoke();
        }
    }
}

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);
    }
}

// Stands in for MvvmCross's target bindings: the registry of custom binding factories by view
// type and property name (MvxTargetBindingFactoryRegistry, MvxCustomBindingFactory), the target
// binding base classes for Android views, and the list views the app's setup names.
using Android.Content;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode { TwoWay, OneWay }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetValueType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
        void SubscribeToEvents();
        event EventHandler<object> ValueChanged;
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            Target = target;
        }

        protected object Target { get; private set; }

        public abstract Type TargetValueType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents() { }

        public event EventHandler<object> ValueChanged;

        /// <summary>Tells the source that the view changed the value (two-way bindings).</summary>
        protected void FireValueChanged(object newValue) => ValueChanged?.Invoke(this, newValue);

        public void Dispose()
        {
            Dispose(true);
            Target = null;
        }

        protected virtual void Dispose(bool isDisposing) { }
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxPluginTargetBindingFactory
    {
        Type TargetType { get; }
        string TargetName { get; }
        IMvxTargetBinding CreateBinding(object target);
    }

    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterFactory(IMvxPluginTargetBindingFactory factory);
        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    /// <summary>A factory for one property name on one view type (and the types derived from it).</summary>
    public class MvxCustomBindingFactory<TTarget> : IMvxPluginTargetBindingFactory where TTarget : class
    {
        private readonly Func<TTarget, IMvxTargetBinding> bindingCreator;

        public MvxCustomBindingFactory(string targetName, Func<TTarget, IMvxTargetBinding> bindingCreator)
        {
            TargetName = targetName;
            this.bindingCreator = bindingCreator;
        }

        public Type TargetType => typeof(TTarget);
        public string TargetName { get; }
        public IMvxTargetBinding CreateBinding(object target) => bindingCreator((TTarget)target);
    }

    /// <summary>Finds the factory of the name for the target's type, the closest base type first.</summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), IMvxPluginTargetBindingFactory> factories = new();

        public void RegisterFactory(IMvxPluginTargetBindingFactory factory) => factories[(factory.TargetType, factory.TargetName)] = factory;

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            for (var type = target?.GetType(); type != null && binding == null; type = type.BaseType)
                if (factories.TryGetValue((type, targetName), out var factory))
                    binding = factory.CreateBinding(target);
            binding?.SubscribeToEvents();
            return binding != null;
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
    public abstract class MvxAndroidTargetBinding : MvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target) : base(target) { }

        public override void SetValue(object value)
        {
            if (Target != null)
                SetValueImpl(Target, value);
        }

        protected abstract void SetValueImpl(object target, object value);
    }

    public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxAndroidTargetBinding where TTarget : class
    {
        protected MvxAndroidTargetBinding(TTarget target) : base(target) { }

        protected new TTarget Target => (TTarget)base.Target;

        public override Type TargetValueType => typeof(TValue);

        protected sealed override void SetValueImpl(object target, object value)
            => SetValueImpl((TTarget)target, value is TValue typed ? typed : default);

        protected abstract void SetValueImpl(TTarget target, TValue value);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    public class MvxListView : global::Android.Widget.ListView
    {
        public MvxListView(Context context) : base(context) { }
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    public class MvxRecyclerView : global::Android.Views.ViewGroup
    {
        public MvxRecyclerView(Context context) : base(context) { }
    }
}

namespace MvvmCross.DroidX
{
    public class MvxSwipeRefreshLayout : global::Android.Views.ViewGroup
    {
        public MvxSwipeRefreshLayout(Context context) : base(context) { }
    }
}

namespace MvvmCross.Plugin.Visibility.Platforms.Android
{
    /// <summary>Its converters serve layout bindings by name; this replacement binds in code, so nothing is registered.</summary>
    [MvxPlugin]
    public class Plugin : IMvxPlugin
    {
        public void Load(IoC.IMvxIoCProvider provider) { }
    }
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    /// <summary>Its converters serve layout bindings by name; this replacement binds in code, so nothing is registered.</summary>
    [MvxPlugin]
    public class Plugin : IMvxPlugin
    {
        public void Load(IoC.IMvxIoCProvider provider) { }
    }
}

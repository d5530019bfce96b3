// Stands in for MvvmCross's IoC container (Mvx.IoCProvider, IMvxIoCProvider, MvxIoCProvider) and
// MvxPropertyInjector: registrations by interface, lazy singletons built once on first resolve,
// types built anew on every resolve, constructor injection of registered types.
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>Null until the setup calls MvxIoCProvider.Initialize().</summary>
        public static IMvxIoCProvider IoCProvider { get; set; }
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class;
        void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        T Resolve<T>() where T : class;
        bool TryResolve<T>(out T resolved) where T : class;
        /// <summary>Builds a type (registered or not) with its constructor's parameters resolved.</summary>
        object IoCConstruct(Type type);
    }

    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message) { }
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> registrations = new();

        /// <summary>The container resolves itself, so services can take it in their constructors.</summary>
        public MvxIoCProvider()
        {
            RegisterSingleton<IMvxIoCProvider>(this);
        }

        /// <summary>Creates the app-wide container once and returns it.</summary>
        public static IMvxIoCProvider Initialize() => Mvx.IoCProvider ??= new MvxIoCProvider();

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => LazyConstructAndRegisterSingleton<TInterface>(() => (TInterface)IoCConstruct(typeof(TType)));

        public void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            // Built once on first resolve; a constructor that throws is tried again on the next resolve.
            object instance = null;
            Register(typeof(TInterface), () => { lock (constructor) return instance ??= constructor(); });
        }

        public void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Register(typeof(TInterface), () => IoCConstruct(typeof(TType)));

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => Register(typeof(TInterface), () => theObject);

        public T Resolve<T>() where T : class
            => TryResolve(typeof(T), out var resolved) ? (T)resolved : throw new MvxIoCResolveException($"Failed to resolve type {typeof(T).FullName}");

        public bool TryResolve<T>(out T resolved) where T : class
        {
            var found = TryResolve(typeof(T), out var value);
            resolved = (T)value;
            return found;
        }

        public object IoCConstruct(Type type)
        {
            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = constructor.GetParameters();
                var arguments = new object[parameters.Length];
                var ok = true;
                for (var i = 0; i < parameters.Length && ok; i++)
                {
                    if (TryResolve(parameters[i].ParameterType, out arguments[i]))
                        continue;
                    ok = parameters[i].HasDefaultValue;
                    arguments[i] = parameters[i].DefaultValue;
                }
                if (ok)
                {
                    try { return constructor.Invoke(arguments); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MvxIoCResolveException($"Failed to construct {type.FullName}: no constructor whose parameters can all be resolved");
        }

        private void Register(Type type, Func<object> factory)
        {
            lock (registrations)
                registrations[type] = factory;
        }

        private bool TryResolve(Type type, out object resolved)
        {
            Func<object> factory;
            lock (registrations)
                registrations.TryGetValue(type, out factory);
            resolved = factory?.Invoke();
            return factory != null;
        }
    }

    /// <summary>Kept by the app's linker file; this container injects through constructors only.</summary>
    public class MvxPropertyInjector
    {
    }
}

// Stands in for the smaller MvvmCross pieces the app names: value converters (MvvmCross.Converters:
// IMvxValueConverter, the typed base MvxValueConverter<TFrom, TTo> and the registry that layout
// bindings find them in by name) and the text provider interface (MvvmCross.Localization).
using System.Globalization;
using System.Reflection;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>A converter from TFrom to TTo; a value of another type converts as TFrom's default.</summary>
    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        object IMvxValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(value is TFrom from ? from : default, targetType, parameter, culture);

        object IMvxValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => ConvertBack(value is TTo to ? to : default, targetType, parameter, culture);

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException($"{GetType().Name} does not convert");

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException($"{GetType().Name} does not convert back");
    }

    /// <summary>The converters by name: a class XValueConverter is "X".</summary>
    public class MvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> converters = new();

        public IMvxValueConverter Find(string name) => converters.TryGetValue(name, out var converter) ? converter : null;

        /// <summary>Adds every converter class of the assemblies that can be built without arguments.</summary>
        public void Fill(IEnumerable<Assembly> assemblies)
        {
            foreach (var type in assemblies.Distinct().SelectMany(a => a.GetTypes()))
                if (typeof(IMvxValueConverter).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                    converters[type.Name.EndsWith("ValueConverter") ? type.Name[..^"ValueConverter".Length] : type.Name] = (IMvxValueConverter)Activator.CreateInstance(type);
        }
    }
}

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
    }
}

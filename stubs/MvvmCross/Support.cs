// Stands in for the smaller MvvmCross pieces the app names: the value converter and text provider
// interfaces (MvvmCross.Converters, MvvmCross.Localization; the core imports their namespaces).

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
    }
}

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
    }
}

// Stands in for the smaller MvvmCross pieces the app names: the value converter and text provider
// interfaces (MvvmCross.Converters, MvvmCross.Localization; the core imports their namespaces) and
// the log host (MvvmCross.Logging).
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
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

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
    }
}

/*
 * Exposes a settable flag telling whether the app runs as a test app.
 */
namespace zaltelin.Mobile.Payments.eService.Core.Interfaces.Providers;

public interface IConfigurationProvider
{
    bool IsTestApp { get; set; }
}

/*
 * Saves the current location, with an optional CancellationTokenSource.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IGeolocationService
    {
        Task SaveCurrentLocation(CancellationTokenSource? cts = null);
    }
}

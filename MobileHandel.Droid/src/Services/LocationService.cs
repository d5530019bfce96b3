/*
 * Registers itself as the GPS listener of the platform location manager. It writes each fix, with
 * the time it arrived, into the preferences service as invariant-culture strings.
 * RequestLocationsUpdates starts the flow and StopRequesting ends it; between the two, the
 * platform calls OnLocationChanged. It derives from Java.Lang.Object because the platform listener
 * interface is implemented from .NET and needs a Java peer.
 */
using System.Globalization;
using Android.Content;
using Android.Locations;
using Android.OS;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// Takes GPS fixes from the platform's location manager and keeps the last one in the
    /// preferences, where the screens read it.
    /// </summary>
    public class LocationService : Java.Lang.Object, ILocationService, ILocationListener
    {
        /// <summary>
        /// Ten seconds, the least time asked for between updates. The minimum distance passed with
        /// it is 0, so movement does not filter updates.
        /// </summary>
        private const long MinTimeMs = 10000;
        private readonly IPreferencesService preferencesService;

        public LocationService(IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
        }

        private static LocationManager LocationManager => Platform.AppContext?.GetSystemService(Context.LocationService) as LocationManager;

        /// <summary>
        /// Updates come from the platform's location manager, not from Google Play Services.
        /// </summary>
        public bool IsGooglePlayServicesAvailable => false;

        public Task RequestLocationsUpdates()
        {
            var manager = LocationManager;
            // If the GPS provider is disabled or missing, nothing is requested and no error is
            // given.
            if (manager?.IsProviderEnabled(LocationManager.GpsProvider) == true)
            {
                manager.RequestLocationUpdates(LocationManager.GpsProvider, MinTimeMs, 0, this);
            }
            return Task.CompletedTask;
        }

        public Task StopRequesting()
        {
            LocationManager?.RemoveUpdates(this);
            return Task.CompletedTask;
        }

        public void OnLocationChanged(Location location)
        {
            // Invariant culture keeps a dot as the decimal mark, so 52.2297 stays "52.2297" even
            // under a culture that writes commas.
            preferencesService.LastKnownLatitude = location.Latitude.ToString(CultureInfo.InvariantCulture);
            preferencesService.LastKnownLongitude = location.Longitude.ToString(CultureInfo.InvariantCulture);
            preferencesService.LastKnownGPSAccuracy = location.Accuracy.ToString(CultureInfo.InvariantCulture);
            preferencesService.GPSUpdateDate = DateTime.Now.ToString(CultureInfo.InvariantCulture);
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
    }
}

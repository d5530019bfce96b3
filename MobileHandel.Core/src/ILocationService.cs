namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The property reports service availability, and the two tasks start and stop updates.
    /// </summary>
    public interface ILocationService
    {
        /// <summary>
        /// Gets a value indicating whether the Google Play Services is available and provides location API. Returns false if the device is dedicated.
        /// </summary>
        public bool IsGooglePlayServicesAvailable { get; }

        /// <summary>
        /// Waits with location update until one of the following occurs: <br/>
        /// <br/>
        /// - GPS or location service is turned off - user is notified and has an option to turn this on again, <br/>
        /// - There is not GSP connection - user is notified and has an option to get into phone settings, <br/>
        /// - Desired accuracy fot GPS location is acquired - update comes regularly.
        /// </summary>
        public Task RequestLocationsUpdates();
        /// <summary>
        /// This is the counterpart to RequestLocationsUpdates. Await both, so a stop does not
        /// overlap a pending start.
        /// </summary>
        public Task StopRequesting();
    }
}

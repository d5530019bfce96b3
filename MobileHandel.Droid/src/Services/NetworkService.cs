/*
 * Answers connectivity from the system connectivity manager on each read, with nothing cached.
 */
using Android.Content;
using Android.Net;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    public class NetworkService : INetworkService
    {
        /// <summary>
        /// True when the active network offers internet access.
        /// </summary>
        public bool IsNetworkConnected
        {
            get
            {
                var manager = Platform.AppContext?.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
                var network = manager?.ActiveNetwork;
                // No manager, no active network or no capabilities object each give false.
                // Otherwise the internet capability flag decides.
                return network != null && manager.GetNetworkCapabilities(network)?.HasCapability(NetCapability.Internet) == true;
            }
        }
    }
}

/*
 * Declares read-only System.Drawing colours for an exceeded limit, four synchronization states,
 * user online and offline status, the main app blue and a green.
 */
using System.Drawing;

namespace MobileHandel.Core.Interfaces.Providers
{
    public interface IColorProvider
    {
        Color LimitExceeded { get; }

        Color SyncError { get; }

        Color SyncSuccess { get; }

        Color SyncCommon { get; }

        Color SyncInProgress { get; }

        Color UserOnline { get; }

        Color UserOffline { get; }

        Color AppMainBlue { get; }
        
        Color Green { get; }
    }
}

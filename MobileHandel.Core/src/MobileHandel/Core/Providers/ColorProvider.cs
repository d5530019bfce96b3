/*
 * Supplies fixed colours for limit, sync, presence and brand states; each getter builds a new
 * opaque Color from constant components on every read.
 */
using System.Drawing;
using MobileHandel.Core.Interfaces.Providers;

namespace MobileHandel.Core.Providers
{
    /// <summary>The app's colours for states shown on screen.</summary>
    public class ColorProvider : IColorProvider
    {
        /// <summary>
        /// Uses the same components as SyncError, so the two states look identical on screen.
        /// </summary>
        public Color LimitExceeded => Color.FromArgb(0xE5, 0x39, 0x35);

        public Color SyncError => Color.FromArgb(0xE5, 0x39, 0x35);

        /// <summary>
        /// Shares its components with UserOnline and Green.
        /// </summary>
        public Color SyncSuccess => Color.FromArgb(0x4C, 0xAF, 0x50);

        public Color SyncCommon => Color.FromArgb(0x75, 0x75, 0x75);

        public Color SyncInProgress => Color.FromArgb(0xFF, 0xA0, 0x00);

        public Color UserOnline => Color.FromArgb(0x4C, 0xAF, 0x50);

        public Color UserOffline => Color.FromArgb(0x9E, 0x9E, 0x9E);

        public Color AppMainBlue => Color.FromArgb(0x1F, 0x5F, 0x8B);

        public Color Green => Color.FromArgb(0x4C, 0xAF, 0x50);
    }
}

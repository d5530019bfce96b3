/*
 * Scanner state for view binding. It exposes read-only connection status, scan mode, visibility
 * flags, name, colour and scanned text, and two MvvmCross commands. Scan results are delivered
 * through the HandleScan event, and handlers are registered with SubscribeScanHandler and removed
 * with UnSubscribeScanHandler.
 */
using MobileHandel.Core.Enums;
using MvvmCross.Commands;
using MvvmCross.Localization;
using System.Drawing;

namespace MobileHandel.Core.Interfaces
{
    public interface IScanningManager
    {
        ScanerConnectionStatus Status { get; }

        ScanMode ScanMode { get; }

        bool ConnectionStatusVisible { get; }
        bool ScannedTextVisible { get; }
        bool OptionsVisible { get; }
        string ScannerName { get; }
        Color ConnectionColor { get; }
        string ScannedText { get; }
        bool ScannedTextFocus { get; }

        event ScannerHandler HandleScan;

        IMvxCommand ShowHideOptionsCommand { get; }
        IMvxCommand<bool> FocusTextCommand { get; }

        /// <summary>
        /// Initialize is awaited as a ValueTask and CleanUp is synchronous. Both take an optional
        /// tag, null by default.
        /// </summary>
        System.Threading.Tasks.ValueTask Initialize(string tag = null);
        void CleanUp(string tag = null);

        void SubscribeScanHandler(ScannerHandler eventToCheck);
        void UnSubscribeScanHandler(ScannerHandler eventToCheck);
    }
}

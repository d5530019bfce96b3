/*
 * Declares the scanner connection states and an async delegate that receives a sender object and a
 * string argument e.
 */
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces
{
    public enum ScanerConnectionStatus
    {
        Unknown,
        Connecting,
        Connected,
        Disconnected
    }

    public delegate Task ScannerHandler(object sender, string e);
}

/*
 * Reports whether the device currently has a network connection.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface INetworkService
    {
        bool IsNetworkConnected { get; }
    }
}

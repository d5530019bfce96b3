using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Providers
{
    // This interface provides a method to get a collection of device keys.
    // Each device key is represented by a DeviceKeyModel object, which contains information about keyboard button's name and enum with proper key code.
    public interface IDeviceKeyProvider
    {
        /// <summary>
        /// Callers receive an IEnumerable, so they should not assume it is a list or indexable.
        /// </summary>
        IEnumerable<DeviceKeyModel> GetKeys();
    }
}

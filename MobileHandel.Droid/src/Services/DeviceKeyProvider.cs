using Android.Views;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// The device's key codes, named as BaseView reports a pressed key.
    /// </summary>
    public class DeviceKeyProvider : IDeviceKeyProvider
    {
        public IEnumerable<DeviceKeyModel> GetKeys()
        {
            return Enum.GetValues<Keycode>().Select(keyCode => new DeviceKeyModel { KeyCode = (int)keyCode, KeyName = keyCode.ToString() });
        }
    }
}

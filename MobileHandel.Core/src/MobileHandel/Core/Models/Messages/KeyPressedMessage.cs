using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>
    /// Sent by a screen when a device key (for example the scanner button) is pressed.
    /// </summary>
    public class KeyPressedMessage : MvxMessage
    {
        public KeyPressedMessage(object sender, DeviceKeyModel deviceKey) : base(sender)
        {
            DeviceKey = deviceKey;
        }

        public DeviceKeyModel DeviceKey { get; }
    }
}

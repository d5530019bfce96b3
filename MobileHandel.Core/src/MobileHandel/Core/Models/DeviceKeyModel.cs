/*
 * A device key by its numeric code and name, carried by KeyPressedMessage.
 */
namespace MobileHandel.Core.Models
{
    public class DeviceKeyModel
    {
        public int KeyCode { get; set; }

        public string KeyName { get; set; }
    }
}

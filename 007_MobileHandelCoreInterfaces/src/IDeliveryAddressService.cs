namespace MobileHandel.Core.Interfaces
{
    public interface IDeliveryAddressService
    {
        /// <summary>Sends the delivery addresses added or changed on the device.</summary>
        void SendDeliveryAddresses();
    }
}

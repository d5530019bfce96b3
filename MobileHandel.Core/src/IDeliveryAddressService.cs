namespace MobileHandel.Core.Interfaces
{
    public interface IDeliveryAddressService
    {
        /// <summary>Sends the delivery addresses added or changed on the device.</summary>
        void SendDeliveryAddresses();

        /// <summary>Sends one delivery address made on the device; the model is its back-office id.</summary>
        MobileHandel.Core.Models.OperationState<int> SendDeliveryAddress(MobileHandel.Core.Models.ObjectModels.DeliveryAddress address);
    }
}

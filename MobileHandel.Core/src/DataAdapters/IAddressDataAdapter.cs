/*
 * Defines the storage contract for delivery addresses on top of the generic adapter, so the
 * inherited Get, Find, InsertOrReplace and Remove members also work on DeliveryAddress. Each
 * member declared here returns an OperationState or an OperationState<T>, so callers read both the
 * outcome and any payload from one object.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Models;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IAddressDataAdapter : IBaseDataAdapter<DeliveryAddress>
    {
        OperationState<DeliveryAddress> Get(int id);
        OperationState<DeliveryAddress> GetByHMId(int HMId);
        /// <summary>
        /// Looks a record up from an IAddress value plus a separate IdKh integer, not from a row
        /// id.
        /// </summary>
        OperationState<DeliveryAddress> Get(IAddress address, int IdKh);
        /// <summary>
        /// exceptedDocumentId and exceptedDocumentType are both nullable, so a caller may pass null
        /// for either one.
        /// </summary>
        OperationState<bool> IsDeliveryAddressUsed(int id, int? exceptedDocumentId, DocumentType? exceptedDocumentType);
        OperationState RemoveDeliveryAddress(int id);
        OperationState<List<DeliveryAddress>> GetByContractorId(int contractorId);
        /// <summary>
        /// Takes ContractorAddress models, not DeliveryAddress, even though this interface is typed
        /// on DeliveryAddress.
        /// </summary>
        OperationState InsertOrReplaceWithChildren(List<ContractorAddress> models);
        OperationState InsertDeliveryAddress(DeliveryAddress address);
        OperationState InsertContractorAddress(ContractorAddress address);
        OperationState<List<DeliveryAddress>> GetDeliveryAddressesToSend();
        OperationState<List<DeliveryAddress>> GetNotSendedDeliveryAddresses();
        OperationState<List<DeliveryAddress>> GetDeliveryAddressesToSendByContractor(int contractorId);
    }
}

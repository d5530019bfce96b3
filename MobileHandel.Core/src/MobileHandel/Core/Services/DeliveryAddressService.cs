/*
 * Sends each delivery address queued on the device as a back office action and stores the outcome.
 * SendDeliveryAddresses walks the queued list and calls SendDeliveryAddress for each, ignoring the
 * results. SendDeliveryAddress reads the stored copy and picks save-new or update by whether HMId
 * is 0. It then stores a rebuilt record with the returned id, the status and the error text, and
 * copies the id and status onto the caller's object.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Sends the delivery addresses made or changed on the device as the back office's actions
    /// (DeliveryAddressSaveNew for one it has no id of yet, DeliveryAddressUpdate for one it has),
    /// the address in the action's description; the id that comes back is the address's.
    /// </summary>
    public class DeliveryAddressService : IDeliveryAddressService
    {
        private readonly IAddressDataAdapter dataAdapter;
        private readonly IMobileHandelRepository repository;
        private readonly IPreferencesService preferencesService;

        public DeliveryAddressService(IAddressDataAdapter dataAdapter, IMobileHandelRepository repository, IPreferencesService preferencesService)
        {
            this.dataAdapter = dataAdapter;
            this.repository = repository;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// A null list sends nothing; because results are dropped, a failure shows only in the
        /// stored status and message.
        /// </summary>
        public void SendDeliveryAddresses() => (dataAdapter.GetDeliveryAddressesToSend().Model ?? new List<DeliveryAddress>()).ForEach(a => SendDeliveryAddress(a));

        public OperationState<int> SendDeliveryAddress(DeliveryAddress address)
        {
            // The stored copy is preferred, so its HMId and ActionGuid decide the action even if
            // the passed object is older.
            var stored = dataAdapter.Get(address.Id).Model ?? address;
            // DescriptionId carries the back office id, 0 for a new address; the description puts
            // Name and FullAddress on separate lines.
            var answer = repository.AddNewAction(new MHAction
            {
                Type = stored.HMId == 0 ? MH_ActionType.DeliveryAddressSaveNew : MH_ActionType.DeliveryAddressUpdate,
                ActionGUID = stored.ActionGuid, ContractorId = stored.ContractorId, MerchantId = preferencesService.LoggedUserId,
                CreationDate = DateTime.Now, Date = DateTime.Now, CurrentCalendarDate = DateTime.Today,
                DescriptionId = stored.HMId, Description = string.Join(Environment.NewLine, stored.Name, stored.FullAddress)
            });
            // The stored record is a new object built from the listed fields, so a field not
            // copied here is not kept. Example: a new address with HMId 0 whose answer carries Id
            // 57 is stored with HMId 57, and its next send is a DeliveryAddressUpdate.
            var sent = new DeliveryAddress
            {
                Id = stored.Id, HMId = answer.IsSucceed ? answer.Value.Id : stored.HMId, Name = stored.Name, ContractorId = stored.ContractorId, FullAddress = stored.FullAddress,
                City = stored.City, PostCode = stored.PostCode, Street = stored.Street, House = stored.House, Apartment = stored.Apartment, Province = stored.Province,
                ActionGuid = answer.IsSucceed ? Guid.NewGuid() : stored.ActionGuid,
                AddressSendStatus = answer.IsSucceed ? ContractorSendStatus.SendCompleted : ContractorSendStatus.SendingError,
                SendingErrorMsg = answer.IsSucceed ? null : answer.Message ?? answer.StatusCode.ToString()
            };
            dataAdapter.InsertDeliveryAddress(sent);
            // Only HMId and the status go back to the caller's object; its ActionGuid and error
            // text stay as they were.
            address.HMId = sent.HMId;
            address.AddressSendStatus = sent.AddressSendStatus;
            return new OperationState<int> { IsCorrect = answer.IsSucceed, Message = sent.SendingErrorMsg, Model = sent.HMId };
        }
    }
}

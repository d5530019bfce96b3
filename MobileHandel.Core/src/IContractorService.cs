namespace MobileHandel.Core.Interfaces
{
    public interface IContractorService
    {
        /// <summary>
        /// Sends the contractor of contractorId, or every unsent one when sendAll is set. Each tuple
        /// gives one contractor's result and message.
        /// </summary>
        List<(int contractorId, bool isSuccess, string message)> SendContractors(int? contractorId, bool sendAll);

        /// <summary>Sends one contractor made or changed on the device; the model is its back-office id.</summary>
        Task<MobileHandel.Core.Models.OperationState<int>> SendContractor(MobileHandel.Core.Models.ObjectModels.BaseContractorModel contractor);

        /// <summary>Takes a contractor that is waiting to be sent off the sending (and his buyer's, when asked); true when it was changed.</summary>
        Task<bool> CancelSending(int contractorId, bool withBuyer, bool askUser);

        /// <summary>Removes a contractor made on the device that no document names; true when removed.</summary>
        Task<bool> DeleteContractor(int contractorId);
    }
}

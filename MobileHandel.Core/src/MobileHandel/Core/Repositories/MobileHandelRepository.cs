/*
 * Sends new documents, payments, verifications and device data to the MobileHandel controller and
 * reads back the reply model. Each method's own member name sets its endpoint. Ids and guids go in
 * the query and the document goes as JSON. The synchronous methods block until the reply arrives;
 * the Task methods do not.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Requests;

namespace MobileHandel.Core.Repositories
{
    /// <summary>Documents, payments and device data sent to the web API.</summary>
    public class MobileHandelRepository : WebApiRepository, IMobileHandelRepository
    {
        public MobileHandelRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        public ResponseResult<MHAction> AddNewAction(MHAction action) => Post<MHAction>(action);
        /// <summary>
        /// The anonymous object's member names become the query keys, so renaming actionGuid or
        /// orderGuid here renames the sent parameter. For example, AddNewOrder(order, "a", "b")
        /// goes to .../api/MobileHandel/AddNewOrder?actionGuid=a&amp;orderGuid=b.
        /// </summary>
        public ResponseResult<MHOrderData> AddNewOrder(MHOrder order, string actionGuid, string orderGuid) => Post<MHOrderData>(order, new { actionGuid, orderGuid });
        /// <summary>
        /// A null body leaves the request without content; only hmId is sent, in the query.
        /// </summary>
        public Task<ResponseResult<MHOrderData>> CancelOrder(int hmId) => PostAsync<MHOrderData>(null, new { hmId });
        public ResponseResult<MHResult<MHOrderData>> AddNewReciptWithWarnings(MHRecipt recipt, string actionGuid, string reciptGuid) => Post<MHResult<MHOrderData>>(recipt, new { actionGuid, reciptGuid });
        /// <summary>
        /// Here the action's guid goes under the key guid, not actionGuid as in the order and
        /// receipt calls.
        /// </summary>
        public ResponseResult<MHResult<MHOrderData>> AddNewInvoiceWithWarnings(MHInvoiceIssue value, string guid, string invoiceGuid) => Post<MHResult<MHOrderData>>(value, new { guid, invoiceGuid });
        public ResponseResult<bool> AddNewDocumentPrintInfo(MHDocumentPrintInfo model) => Post<bool>(model);
        public ResponseResult<MHPaymentIssue> AddNewPayment(MHPaymentIssue value, string guid, string paymentGuid) => Post<MHPaymentIssue>(value, new { guid, paymentGuid });
        public ResponseResult<MHCalendar> AddNewCalendar(MHCalendar value) => Post<MHCalendar>(value);
        /// <summary>
        /// Enum values in the query are written by Convert.ToString, which gives the member's name
        /// rather than its number.
        /// </summary>
        public ResponseResult<List<MHMessageDelivery>> VerifyDocumentQuantitiesOrder(List<MHOrderPosition> orderPositions, MH_DocumentQuantityVerification quantityVerification, MH_ReservationCreate documentReservationType) => Post<List<MHMessageDelivery>>(orderPositions, new { quantityVerification, documentReservationType });
        public ResponseResult<List<MHMessageDelivery>> VerifyDocumentQuantitiesInvoice(List<MHInvoicePositionIssue> orderPositions, MH_DocumentQuantityVerification quantityVerification, MH_ReservationCreate documentReservationType) => Post<List<MHMessageDelivery>>(orderPositions, new { quantityVerification, documentReservationType });
        public ResponseResult<List<MHMessageDelivery>> VerifyDocumentQuantitiesRecipt(List<MHReciptPosition> orderPositions, MH_DocumentQuantityVerification quantityVerification, MH_ReservationCreate documentReservationType) => Post<List<MHMessageDelivery>>(orderPositions, new { quantityVerification, documentReservationType });
        /// <summary>
        /// Shares the verification shape of the three calls above but sends documentType instead of
        /// a reservation type.
        /// </summary>
        public ResponseResult<List<MHMessageDelivery>> VerifyDocumentDeliveries(List<MHDeliveryReservation> productDeliveryItems, MH_DocumentQuantityVerification quantityVerification, MH_DocumentTypeForVerification documentType) => Post<List<MHMessageDelivery>>(productDeliveryItems, new { quantityVerification, documentType });
        public ResponseResult<string> VerifyMarketingAction(List<MHMarketingAction> marketingActions) => Post<string>(marketingActions);
        public ResponseResult<bool> AddNewMobileInformation(MHMobileInformation information) => Post<bool>(information);
        public ResponseResult<bool> AddNewMobilePaymentHistory(MHMobilePaymentsHistory paymentHistory) => Post<bool>(paymentHistory);
        public Task<ResponseResult<MHFastSaleDocument>> AddNewFastSaleDocument(MHFastSaleDocument fastSaleDocument, string actionGuid) => PostAsync<MHFastSaleDocument>(fastSaleDocument, new { actionGuid });
        /// <summary>
        /// The key keeps the parameter's casing, hMId, while CancelOrder and CanCancelOrder send
        /// hmId.
        /// </summary>
        public Task<ResponseResult<bool>> CheckIsOrderSettled(int hMId) => GetAsync<bool>(new { hMId });
        /// <summary>
        /// Posts with no body; the order's id alone travels, in the query.
        /// </summary>
        public Task<ResponseResult<bool>> SetRealizationStartStatusInOrder(int hMId) => PostAsync<bool>(null, new { hMId });
        public Task<ResponseResult<bool>> CanCancelOrder(int hmId) => GetAsync<bool>(new { hmId });
        public Task<ResponseResult<bool>> SendDefaultSettingsForMerchant(MHDefaultSettingsForMerchant defaultSettings) => PostAsync<bool>(defaultSettings);
        public Task<ResponseResult<bool>> SetVehicleSelection(VehicleSelectionRequest request) => PostAsync<bool>(request);
        /// <summary>
        /// Both the invoice id and its number go in the query; a null invoiceNo is dropped from it.
        /// </summary>
        public Task<ResponseResult<bool>> FiscalizeInvoice(int invoiceId, string invoiceNo) => PostAsync<bool>(null, new { invoiceId, invoiceNo });
    }
}

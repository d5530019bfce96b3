using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Requests;

namespace MobileHandel.Core.Interfaces.Repositories
{
    /// <summary>
    /// Server calls for documents, payments and device data. The older calls are synchronous and
    /// return ResponseResult directly. CancelOrder and the order status, fast sale, settings,
    /// vehicle and fiscalisation calls are async and must be awaited.
    /// </summary>
    public interface IMobileHandelRepository
    {
        /// <summary>
        /// Add new action in MobileHandleWebApi
        /// </summary>
        /// <param name="action">Action with collected information</param>
        ResponseResult<MHAction> AddNewAction(MHAction action);

        /// <summary>
        /// Add new order in MobileHandel WebApi
        /// </summary>
        /// <param name="order">Order</param>
        /// <param name="actionGuid">Guid of action to which this document is attached. 
        /// Choose a guid of the action for which this document is created, or null if you want to create a solo document</param>
        /// <param name="orderGuid">Unique guid to complete this document in MobileHandel database</param>
        ResponseResult<MHOrderData> AddNewOrder(MHOrder order, string actionGuid, string orderGuid);
    
        /// <summary>
        /// Cancels order with pending status in MobileHandleWebApi
        /// </summary>
        /// <param name="hmId">Order HMId</param>
        Task<ResponseResult<MHOrderData>> CancelOrder(int hmId);

        /// <summary>
        /// Takes the action guid plus a guid for the receipt itself, like AddNewOrder. The order
        /// data comes wrapped in MHResult, one level deeper than AddNewOrder's result.
        /// </summary>
        ResponseResult<MHResult<MHOrderData>> AddNewReciptWithWarnings(MHRecipt recipt, string actionGuid, string reciptGuid);
        
        /// <summary>
        /// Same shape as the receipt call: the document, a guid, then a guid for the invoice, with
        /// the order data wrapped in MHResult.
        /// </summary>
        ResponseResult<MHResult<MHOrderData>> AddNewInvoiceWithWarnings(MHInvoiceIssue value, string guid, string invoiceGuid);

        /// <summary>
        /// Add new Document print info in MobileHandle WebApi
        /// </summary>
        /// <param name="model">Document print info</param>
        ResponseResult<bool> AddNewDocumentPrintInfo(MHDocumentPrintInfo model);

        /// <summary>
        /// Add new payment in MobileHandel WebApi
        /// </summary>
        /// <param name="value">Payment request</param>
        /// <param name="guid">Guid of documents to which this payment is attached</param>
        /// <param name="paymentGuid">Unique guid to complete this payment in MobileHandel database</param>
        ResponseResult<MHPaymentIssue> AddNewPayment(MHPaymentIssue value, string guid, string paymentGuid);

        /// <summary>
        /// Add new calendar event in MobileHandel WebApi
        /// </summary>
        /// <param name="value">Event from calendar</param>
        ResponseResult<MHCalendar> AddNewCalendar(MHCalendar value);

        /// <summary>
        /// Verify order quantities in MobileHandel WebApi
        /// </summary>
        /// <param name="orderPositions">Order aosition</param>
        /// <param name="quantityVerification">Verification type</param>
        /// <param name="documentReservationType">Verification context</param>
        ResponseResult<List<MHMessageDelivery>> VerifyDocumentQuantitiesOrder(List<MHOrderPosition> orderPositions, MH_DocumentQuantityVerification quantityVerification, MH_ReservationCreate documentReservationType);

        /// <summary>
        /// Verify invoice quantities in MobileHandel WebApi
        /// </summary>
        /// <param name="orderPositions">Invoice aosition</param>
        /// <param name="quantityVerification">Verification type</param>
        /// <param name="documentReservationType">Verification context</param>
        ResponseResult<List<MHMessageDelivery>> VerifyDocumentQuantitiesInvoice(List<MHInvoicePositionIssue> orderPositions,
            MH_DocumentQuantityVerification quantityVerification, MH_ReservationCreate documentReservationType);

        /// <summary>
        /// Verify recipt quantities in MobileHandel WebApi
        /// </summary>
        /// <param name="orderPositions">Recipt position</param>
        /// <param name="quantityVerification">Verification type</param>
        /// <param name="documentReservationType">Verification context</param>
        ResponseResult<List<MHMessageDelivery>> VerifyDocumentQuantitiesRecipt(List<MHReciptPosition> orderPositions,
            MH_DocumentQuantityVerification quantityVerification, MH_ReservationCreate documentReservationType);

        /// <summary>
        /// Verify delivery document quantities in MobileHandel WebApi
        /// </summary>
        /// <param name="productDeliveryItems">Delivery document position</param>
        /// <param name="quantityVerification">Verification type</param>
        /// <param name="documentType">Verification context</param>
        ResponseResult<List<MHMessageDelivery>> VerifyDocumentDeliveries(List<MHDeliveryReservation> productDeliveryItems,
            MH_DocumentQuantityVerification quantityVerification, MH_DocumentTypeForVerification documentType);

        /// <summary>
        /// Verify marketing action
        /// </summary>
        /// <param name="marketingActions">Marketing actions</param>
        ResponseResult<string> VerifyMarketingAction(List<MHMarketingAction> marketingActions);

        /// <summary>
        /// Add new mobile information
        /// </summary>
        /// <param name="information">Mobile information</param>
        ResponseResult<bool> AddNewMobileInformation(MHMobileInformation information);

        /// <summary>
        /// Add new mobile payments history
        /// </summary>
        /// <param name="paymentHistory">Payments history</param>
        ResponseResult<bool> AddNewMobilePaymentHistory(MHMobilePaymentsHistory paymentHistory);
        
        /// <summary>
        /// Takes only an action guid. Unlike the other document calls, no separate document guid is
        /// passed.
        /// </summary>
        Task<ResponseResult<MHFastSaleDocument>> AddNewFastSaleDocument(MHFastSaleDocument fastSaleDocument, string actionGuid);

        /// <summary>
        /// The order-state calls below all take the order's HMId, and the bool in the result is the
        /// answer.
        /// </summary>
        Task<ResponseResult<bool>> CheckIsOrderSettled(int hMId);
        
        Task<ResponseResult<bool>> SetRealizationStartStatusInOrder(int hMId);

        /// <summary>
        /// Pairs with CancelOrder and takes the same HMId.
        /// </summary>
        Task<ResponseResult<bool>> CanCancelOrder(int hmId);
        
        /// <summary>
        /// Sends the merchant's default settings, and the bool result reports the outcome.
        /// </summary>
        Task<ResponseResult<bool>> SendDefaultSettingsForMerchant(MHDefaultSettingsForMerchant defaultSettings);

        /// <summary>
        /// The vehicle choice is sent as a request object rather than a mapped MH type.
        /// </summary>
        Task<ResponseResult<bool>> SetVehicleSelection(VehicleSelectionRequest request);
        /// <summary>
        /// Needs both the invoice id and its number, and both must belong to the same invoice.
        /// </summary>
        Task<ResponseResult<bool>> FiscalizeInvoice(int invoiceId, string invoiceNo);
    }
}

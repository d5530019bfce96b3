/*
 * Reads reference data and documents from the MobileHandelSync controller for synchronization, and
 * posts one update of a sync type. Most lists come in pages: a Count method gives the total, and
 * its paired list method takes a start and a size. These names vary between startIndex/count,
 * offset/pageSize and counter/numberListPageSize, and reach the server exactly as written. A null
 * argument drops out of the query, and a DateTime is written in round-trip ISO 8601 form. Methods
 * ending in Async reach the endpoint named without that suffix.
 */
using zaltelin.Mobile.WebAPI.Interfaces.UserPermissions.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    /// <summary>The back office's data read for synchronization; a paged list takes its start and page size.</summary>
    public class MobileHandelSyncRepository : WebApiRepository, IMobileHandelSyncRepository
    {
        public MobileHandelSyncRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        /// <summary>
        /// GetProducts(0, 100) builds
        /// {WebServiceUrl}/api/MobileHandelSync/GetProducts?startIndex=0&amp;count=100 and reads
        /// the reply as a product list.
        /// </summary>
        public ResponseResult<List<MHProduct>> GetProducts(int startIndex, int count) => Get<List<MHProduct>>(new { startIndex, count });
        public ResponseResult<MHProduct> GetProduct(int productId) => Get<MHProduct>(new { productId });
        /// <summary>
        /// Takes no arguments, so the request has no query string at all.
        /// </summary>
        public ResponseResult<int> GetProductsCount() => Get<int>();
        public ResponseResult<List<MHProductCategory>> GetProductCategories() => Get<List<MHProductCategory>>();
        public ResponseResult<List<MHDistributor>> GetDistributors() => Get<List<MHDistributor>>();
        /// <summary>
        /// Contractors, delivery addresses, buyers, bar codes and logistic fields all page with
        /// startIndex and count, like products.
        /// </summary>
        public ResponseResult<List<MHContractor>> GetContractors(int startIndex, int count) => Get<List<MHContractor>>(new { startIndex, count });
        public ResponseResult<int> GetContractorsCount() => Get<int>();
        public ResponseResult<int> GetDeliveryAddressCount() => Get<int>();
        public ResponseResult<List<MHDeliveryAddress>> GetDeliveryAddress(int startIndex, int count) => Get<List<MHDeliveryAddress>>(new { startIndex, count });
        /// <summary>
        /// The price-list counts and pages below are scoped by priceListId, which goes in the query
        /// together with the paging pair.
        /// </summary>
        public ResponseResult<int> GetPriceListProductCount(int priceListId) => Get<int>(new { priceListId });
        public ResponseResult<int> GetPriceListContractorCount(int priceListId) => Get<int>(new { priceListId });
        public ResponseResult<List<MHPriceList>> GetPricesLists() => Get<List<MHPriceList>>();
        /// <summary>
        /// Product elements come back in the extended element model, contractor elements in the
        /// plain one.
        /// </summary>
        public ResponseResult<List<MHPriceListElementExt>> GetPriceListProducts(int priceListId, int startIndex, int count) => Get<List<MHPriceListElementExt>>(new { priceListId, startIndex, count });
        public ResponseResult<List<MHPriceListElement>> GetPriceListContractors(int priceListId, int startIndex, int count) => Get<List<MHPriceListElement>>(new { priceListId, startIndex, count });
        public ResponseResult<int> GetBasePricesCount() => Get<int>();
        public ResponseResult<List<MHPriceListElementExt>> GetBasePrices(int startIndex, int count) => Get<List<MHPriceListElementExt>>(new { startIndex, count });
        public ResponseResult<int> GetVirtualPricesListsCount() => Get<int>();
        public ResponseResult<List<MHPriceList>> GetVirtualPricesLists(int startIndex, int count) => Get<List<MHPriceList>>(new { startIndex, count });
        public ResponseResult<List<MHPaymentRegistry>> GetPaymentRegistries() => Get<List<MHPaymentRegistry>>();
        public ResponseResult<List<MHPaymentRegistryPermission>> GetPaymentRegistryPermissions() => Get<List<MHPaymentRegistryPermission>>();
        public ResponseResult<List<MHIndividualDiscount>> GetIndividualDiscounts() => Get<List<MHIndividualDiscount>>();
        public ResponseResult<List<MHProductImage>> GetProductsImage(int startIndex, int count) => Get<List<MHProductImage>>(new { startIndex, count });
        /// <summary>
        /// The moment goes to the query in round-trip ISO 8601 form, so fractional seconds and any
        /// UTC or offset marker are kept.
        /// </summary>
        public ResponseResult<List<MHProductImage>> GetProductsImageByModificationDate(int startIndex, int count, DateTime lastProductImageSynchronization) => Get<List<MHProductImage>>(new { startIndex, count, lastProductImageSynchronization });
        /// <summary>
        /// A null lastModification is left out of the query, so no date parameter is sent at all.
        /// </summary>
        public ResponseResult<int> GetProductsImageCount(DateTime? lastModification) => Get<int>(new { lastModification });
        public ResponseResult<List<MHSchemaDocumentType>> GetSchemaDocumentTypes() => Get<List<MHSchemaDocumentType>>();
        public ResponseResult<MHSettings> GetSettings() => Get<MHSettings>();
        public ResponseResult<List<MHBuyer>> GetBuyers(int startIndex, int count) => Get<List<MHBuyer>>(new { startIndex, count });
        public ResponseResult<int> GetBuyersCount() => Get<int>();
        public ResponseResult<List<UserPermission>> GetPermissions() => Get<List<UserPermission>>();
        public ResponseResult<List<MHSynchronizationType>> GetSynchronizationTypes() => Get<List<MHSynchronizationType>>();
        /// <summary>
        /// The only synchronous post here: the sync type goes as the JSON body, and the reply is
        /// read back as a sync type.
        /// </summary>
        public ResponseResult<MHSynchronizationType> UpdateSynchronizationType(MHSynchronizationType value) => Post<MHSynchronizationType>(value);
        /// <summary>
        /// Returns one limit for the given contractor, while GetContractorsTradeLimits returns a
        /// list and takes no filter argument.
        /// </summary>
        public ResponseResult<MHTradeLimit> GetContractorTradeLimits(int contractorId) => Get<MHTradeLimit>(new { contractorId });
        public ResponseResult<List<MHTradeLimit>> GetContractorsTradeLimits() => Get<List<MHTradeLimit>>();
        public ResponseResult<List<MHTradeLimitGroup>> GetGroupTradeLimits() => Get<List<MHTradeLimitGroup>>();
        /// <summary>
        /// Despite its singular name, this reads a list of group limits for the contractor.
        /// </summary>
        public ResponseResult<List<MHTradeLimitGroup>> GetGroupTradeLimit(int contractorId) => Get<List<MHTradeLimitGroup>>(new { contractorId });
        public ResponseResult<List<MHMarketingAction>> GetMarketingActionList() => Get<List<MHMarketingAction>>();
        public ResponseResult<List<MHOrderKind>> GetOrderKinds() => Get<List<MHOrderKind>>();
        public ResponseResult<List<MHMarker>> GetAllMarkers() => Get<List<MHMarker>>();
        public ResponseResult<List<MHOrderDeliveryType>> GetDeliveryTypes() => Get<List<MHOrderDeliveryType>>();
        /// <summary>
        /// Payments page by offset and pageSize rather than startIndex and count.
        /// </summary>
        public ResponseResult<List<MHPaymentSynchronization>> GetPayments(int offset, int pageSize) => Get<List<MHPaymentSynchronization>>(new { offset, pageSize });
        /// <summary>
        /// Same paging as GetPayments but for payments of receipts without a contractor, with its
        /// own count call below.
        /// </summary>
        public ResponseResult<List<MHPaymentSynchronization>> GetPaymentsForReciptsWithoutContractor(int offset, int pageSize) => Get<List<MHPaymentSynchronization>>(new { offset, pageSize });
        public ResponseResult<int> GetPaymentsCount() => Get<int>();
        public ResponseResult<int> GetPaymentsForReciptsWithoutContractorCount() => Get<int>();
        /// <summary>
        /// This key is spelled pagesize in lower case, unlike the pageSize of the neighbouring
        /// calls; query keys go to the server exactly as the anonymous member names.
        /// </summary>
        public ResponseResult<List<MHInvoice>> GetInvoiceList(int offset, int pagesize) => Get<List<MHInvoice>>(new { offset, pagesize });
        public ResponseResult<List<MHInvoice>> GetInvoiceListByContractorDate(int contractorId, int offset, int pageSize) => Get<List<MHInvoice>>(new { contractorId, offset, pageSize });
        /// <summary>
        /// The actionGuid string is escaped with Uri.EscapeDataString before it enters the query.
        /// </summary>
        public ResponseResult<List<MHInvoice>> GetInvoiceListByActionGuid(string actionGuid) => Get<List<MHInvoice>>(new { actionGuid });
        public ResponseResult<int> GetInvoicesCount() => Get<int>();
        /// <summary>
        /// Both GetOrderList overloads share the member name and so the same endpoint. This one
        /// sends offset, pageSize and syncOnlyUserOrders, with the bool written as True or False.
        /// </summary>
        public ResponseResult<List<MHOrderSynchronization>> GetOrderList(int offset, int pageSize, bool syncOnlyUserOrders) => Get<List<MHOrderSynchronization>>(new { offset, pageSize, syncOnlyUserOrders });
        public ResponseResult<List<MHOrderSynchronization>> GetOrderListByActionGuid(string actionGuid) => Get<List<MHOrderSynchronization>>(new { actionGuid });
        /// <summary>
        /// The other overload sends counter, numberListPageSize, the last sync moment and the user
        /// filter to that same endpoint.
        /// </summary>
        public ResponseResult<List<MHOrderSynchronization>> GetOrderList(int counter, int numberListPageSize, DateTime lastOrderSynchronization, bool syncOnlyUserOrders) => Get<List<MHOrderSynchronization>>(new { counter, numberListPageSize, lastOrderSynchronization, syncOnlyUserOrders });
        /// <summary>
        /// Posts the ids as a JSON array body instead of a query, and reads the reply as an order
        /// list without blocking.
        /// </summary>
        public Task<ResponseResult<List<MHOrderSynchronization>>> GetOrdersByIds(IEnumerable<int> orderIds) => PostAsync<List<MHOrderSynchronization>>(orderIds);
        /// <summary>
        /// A null lastModification is dropped, so only syncOnlyUserOrders is sent.
        /// </summary>
        public ResponseResult<int> GetOrdersCount(DateTime? lastModification, bool syncOnlyUserOrders) => Get<int>(new { lastModification, syncOnlyUserOrders });
        public ResponseResult<List<MHReciptSynchronization>> GetRecipts(int offset, int pageSize) => Get<List<MHReciptSynchronization>>(new { offset, pageSize });
        public ResponseResult<List<MHReciptSynchronization>> GetReciptListByActionGuid(string actionGuid) => Get<List<MHReciptSynchronization>>(new { actionGuid });
        public ResponseResult<int> GetReciptsCount(DateTime? lastModification) => Get<int>(new { lastModification });
        /// <summary>
        /// These four lookups share the id-code-name model and differ only in endpoint name.
        /// </summary>
        public ResponseResult<List<MHIdCodeName>> GetMerchandisingDescriptions() => Get<List<MHIdCodeName>>();
        public ResponseResult<List<MHIdCodeName>> GetReasonsBelowMinimumPrices() => Get<List<MHIdCodeName>>();
        public ResponseResult<List<MHIdCodeName>> GetSalePriceType() => Get<List<MHIdCodeName>>();
        public ResponseResult<List<MHIdCodeName>> GetActiveCountries() => Get<List<MHIdCodeName>>();
        public ResponseResult<List<MHDocumentReportPrint>> GetDocumentPrintTypes() => Get<List<MHDocumentReportPrint>>();
        public ResponseResult<List<MHLastUsedDocumentReport>> GetLastUsedDocumentReports() => Get<List<MHLastUsedDocumentReport>>();
        public ResponseResult<List<MHProductLogisticField>> GetProductLogisticFields(int startIndex, int count) => Get<List<MHProductLogisticField>>(new { startIndex, count });
        public ResponseResult<int> GetProductLogisticFieldsCount() => Get<int>();
        /// <summary>
        /// salePlanOid selects the plan whose reports are read.
        /// </summary>
        public ResponseResult<List<MHSalePlanRaport>> GetSalePlanRaports(int salePlanOid) => Get<List<MHSalePlanRaport>>(new { salePlanOid });
        /// <summary>
        /// This call is asynchronous but has no Async suffix, so the endpoint name is the whole
        /// method name.
        /// </summary>
        public Task<ResponseResult<List<MHSalePlanRaport>>> GetSalePlanRaportsForOtherUsers(int salePlanOid) => GetAsync<List<MHSalePlanRaport>>(new { salePlanOid });
        public ResponseResult<List<MHSalePlan>> GetSalePlans() => Get<List<MHSalePlan>>();
        public ResponseResult<List<MHProductBarCode>> GetProductBarCodes(int startIndex, int count) => Get<List<MHProductBarCode>>(new { startIndex, count });
        public ResponseResult<int> GetProductBarCodesCount() => Get<int>();
        public Task<ResponseResult<int>> GetMerchandisingActionsCount() => GetAsync<int>();
        /// <summary>
        /// Merchandising actions page by counter and numberListPageSize, paired with the count call
        /// above.
        /// </summary>
        public Task<ResponseResult<List<MHAction>>> GetMerchandisingActions(int counter, int numberListPageSize) => GetAsync<List<MHAction>>(new { counter, numberListPageSize });
        /// <summary>
        /// Keyed by a sale plan product id rather than a plan oid.
        /// </summary>
        public Task<ResponseResult<List<MHSalePlanRaport>>> GetSalePlanProductRaports(int salePlanProduct) => GetAsync<List<MHSalePlanRaport>>(new { salePlanProduct });
        public Task<ResponseResult<List<MHSalePlanRaport>>> GetSalePlanCategoryRaports(int salePlanOid) => GetAsync<List<MHSalePlanRaport>>(new { salePlanOid });
        public ResponseResult<int> GetInvoicesRelationsCount() => Get<int>();
        /// <summary>
        /// Order relations are filtered by onlyUserOrders, spelled differently from the
        /// syncOnlyUserOrders key of the order calls.
        /// </summary>
        public ResponseResult<int> GetOrdersRelationsCount(DateTime? lastModification, bool onlyUserOrders) => Get<int>(new { lastModification, onlyUserOrders });
        public ResponseResult<int> GetReceiptRelationsCount() => Get<int>();
        /// <summary>
        /// Relations for invoices and receipts page by offset and pageSize alone; the order version
        /// also takes the date and the user filter.
        /// </summary>
        public ResponseResult<List<MHDocumentRelations>> GetRelationsForInvoices(int offset, int pageSize) => Get<List<MHDocumentRelations>>(new { offset, pageSize });
        public ResponseResult<List<MHDocumentRelations>> GetRelationsForOrders(int offset, int pageSize, DateTime? lastModification, bool onlyUserOrders) => Get<List<MHDocumentRelations>>(new { offset, pageSize, lastModification, onlyUserOrders });
        public ResponseResult<List<MHDocumentRelations>> GetRelationsForReceipts(int offset, int pageSize) => Get<List<MHDocumentRelations>>(new { offset, pageSize });
        /// <summary>
        /// The Async suffix is cut off, so this call reaches GetContractorSaleRaport and the next
        /// one reaches GetContractorSaleRaports.
        /// </summary>
        public Task<ResponseResult<List<MHContractorSaleRaport>>> GetContractorSaleRaportAsync(int contractorId) => GetAsync<List<MHContractorSaleRaport>>(new { contractorId });
        public Task<ResponseResult<List<MHContractorSaleRaport>>> GetContractorSaleRaportsAsync(int startIndex, int count) => GetAsync<List<MHContractorSaleRaport>>(new { startIndex, count });
        /// <summary>
        /// Dictionary ids go as a JSON array body; the endpoint is GetDictionariesForDimensions.
        /// </summary>
        public Task<ResponseResult<List<MHDictionary>>> GetDictionariesForDimensionsAsync(IEnumerable<int> dictIds) => PostAsync<List<MHDictionary>>(dictIds);
        public Task<ResponseResult<List<MHDimension>>> GetDocumentDimensionsAsync() => GetAsync<List<MHDimension>>();
        /// <summary>
        /// Reads one order by id without blocking, while GetOrdersByIds posts a batch of ids.
        /// </summary>
        public Task<ResponseResult<MHOrderSynchronization>> GetOrderByIdAsync(int orderId) => GetAsync<MHOrderSynchronization>(new { orderId });
        public Task<ResponseResult<List<MHVehicle>>> GetVehiclesAsync() => GetAsync<List<MHVehicle>>();
        /// <summary>
        /// Waybills are paged within one calendar entry; GetWaybillsCountAsync gives the total for
        /// the same calendarId.
        /// </summary>
        public Task<ResponseResult<List<MHWaybill>>> GetWaybillsAsync(int calendarId, int offset, int pageSize) => GetAsync<List<MHWaybill>>(new { calendarId, offset, pageSize });
        public Task<ResponseResult<int>> GetWaybillsCountAsync(int calendarId) => GetAsync<int>(new { calendarId });
        public Task<ResponseResult<MHCalendar>> GetCalendarAsync(int id) => GetAsync<MHCalendar>(new { id });
        /// <summary>
        /// Sends no query, unlike GetCalendarAsync, which passes the id.
        /// </summary>
        public Task<ResponseResult<MHCalendar>> GetCurrentCalendarAsync() => GetAsync<MHCalendar>();
    }
}

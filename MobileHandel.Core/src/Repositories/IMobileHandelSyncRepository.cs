using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Repositories
{
    /// <summary>
    /// Read-only contract for pulling back-office data during synchronization. Every result comes
    /// wrapped in ResponseResult, and most large sets are offered as a count call plus a paged list
    /// call.
    /// </summary>
    public interface IMobileHandelSyncRepository
    {
        /// <summary>
        /// Paged read: startIndex is the first element and count is the page size. Use
        /// GetProductsCount to size the walk; for example, 250 products with count 100 need starts
        /// 0, 100 and 200.
        /// </summary>
        ResponseResult<List<MHProduct>> GetProducts(int startIndex, int count);
        /// <summary>
        /// Reads a single product by id, outside the paged walk.
        /// </summary>
        ResponseResult<MHProduct> GetProduct(int productId);
        ResponseResult<int> GetProductsCount();
        ResponseResult<List<MHProductCategory>> GetProductCategories();
        ResponseResult<List<MHDistributor>> GetDistributors();
        /// <summary>
        /// Paged like products. The total comes from GetContractorsCount.
        /// </summary>
        ResponseResult<List<MHContractor>> GetContractors(int startIndex, int count);
        ResponseResult<int> GetContractorsCount();
        ResponseResult<int> GetDeliveryAddressCount();
        /// <summary>
        /// Paged, with the total from GetDeliveryAddressCount. It returns a list even though the
        /// name is singular.
        /// </summary>
        ResponseResult<List<MHDeliveryAddress>> GetDeliveryAddress(int startIndex, int count);

        /// <summary>
        /// Both counts are per price list. Each id from GetPricesLists needs its own count and its
        /// own page walk, once for products and once for contractors.
        /// </summary>
        ResponseResult<int> GetPriceListProductCount(int priceListId);
        ResponseResult<int> GetPriceListContractorCount(int priceListId);
        ResponseResult<List<MHPriceList>> GetPricesLists();
        /// <summary>
        /// Product rows use the extended element type, while contractor rows use the plain
        /// MHPriceListElement.
        /// </summary>
        ResponseResult<List<MHPriceListElementExt>> GetPriceListProducts(int priceListId, int startIndex, int count);
        ResponseResult<List<MHPriceListElement>> GetPriceListContractors(int priceListId, int startIndex, int count);
        /// <summary>
        /// Base prices are paged on their own and are not tied to any priceListId.
        /// </summary>
        ResponseResult<int> GetBasePricesCount();
        ResponseResult<List<MHPriceListElementExt>> GetBasePrices(int startIndex, int count);
        /// <summary>
        /// Virtual price lists are paged, unlike GetPricesLists, which returns every list in one
        /// call.
        /// </summary>
        ResponseResult<int> GetVirtualPricesListsCount();
        ResponseResult<List<MHPriceList>> GetVirtualPricesLists(int startIndex, int count);


        ResponseResult<List<MHPaymentRegistry>> GetPaymentRegistries();
        ResponseResult<List<MHPaymentRegistryPermission>> GetPaymentRegistryPermissions();
        ResponseResult<List<MHIndividualDiscount>> GetIndividualDiscounts();
        /// <summary>
        /// Walks all images. The ByModificationDate variant below narrows the walk to images
        /// changed since the given moment.
        /// </summary>
        ResponseResult<List<MHProductImage>> GetProductsImage(int startIndex, int count);
        ResponseResult<List<MHProductImage>> GetProductsImageByModificationDate(int startIndex, int count, DateTime lastProductImageSynchronization);
        /// <summary>
        /// Pass the same moment used for the ByModificationDate pages so that the count and the
        /// pages describe the same set.
        /// </summary>
        ResponseResult<int> GetProductsImageCount(DateTime? lastModification);

        ResponseResult<List<MHSchemaDocumentType>> GetSchemaDocumentTypes();
        ResponseResult<MHSettings> GetSettings();
        ResponseResult<List<MHBuyer>> GetBuyers(int startIndex, int count);
        ResponseResult<int> GetBuyersCount();
        ResponseResult<List<zaltelin.Mobile.WebAPI.Interfaces.UserPermissions.ViewModels.UserPermission>> GetPermissions();

        /// <summary>
        /// Metoda służy do pobrania opisów typów synchronizacji
        /// </summary>
        ResponseResult<List<MHSynchronizationType>> GetSynchronizationTypes();

        /// <summary>
        /// Metoda służy do zaktualizowania daty synchronizacji typu synchronizacji
        /// </summary>
        /// <param name="value">Typ synchronizacji (lub editor w przypadku cennika oraz rabatów)</param>
        ResponseResult<MHSynchronizationType> UpdateSynchronizationType(MHSynchronizationType value);

        /// <summary>
        /// Metoda służy do pobierania limitów obrotu dla kontrahenta.
        /// </summary>
        ResponseResult<MHTradeLimit> GetContractorTradeLimits(int contractorId);
        /// <summary>
        /// Returns limits for every contractor in one call. The overload above returns one
        /// contractor's limit.
        /// </summary>
        ResponseResult<List<MHTradeLimit>> GetContractorsTradeLimits();

        /// <summary>
        /// Służy do pobierania limitów obrotu dla grupy.
        /// </summary>
        ResponseResult<List<MHTradeLimitGroup>> GetGroupTradeLimits();

        /// <summary>
        /// Służy do pobierania limitów obrotu dla grup.
        /// </summary>
        ResponseResult<List<MHTradeLimitGroup>> GetGroupTradeLimit(int contractorId);

        /// <summary>
        /// Służy do pobierania listy akcji marketingowych.
        /// </summary>
        ResponseResult<List<MHMarketingAction>> GetMarketingActionList();
        /// <summary>
        /// Small lookup lists are fetched whole, with no paging or count call.
        /// </summary>
        ResponseResult<List<MHOrderKind>> GetOrderKinds();
        ResponseResult<List<MHMarker>> GetAllMarkers();
        ResponseResult<List<MHOrderDeliveryType>> GetDeliveryTypes();

        /// <summary>
        /// Payments and payments for receipts without a contractor have separate counts. Size each
        /// walk with its own count.
        /// </summary>
        ResponseResult<List<MHPaymentSynchronization>> GetPayments(int offset, int pageSize);
        ResponseResult<List<MHPaymentSynchronization>> GetPaymentsForReciptsWithoutContractor(int offset, int pageSize);
        ResponseResult<int> GetPaymentsCount();
        ResponseResult<int> GetPaymentsForReciptsWithoutContractorCount();

        /// <summary>
        /// Paged invoice walk. The total comes from GetInvoicesCount, which takes no filter.
        /// </summary>
        ResponseResult<List<MHInvoice>> GetInvoiceList(int offset, int pagesize);
        /// <summary>
        /// Służy do pobierania listy faktur o aktywnych statusach zadanego kontrahenta.
        /// Operuje na dacie operacji, która zawsze wynosi 5 lat wstecz od bieżącego dnia.
        /// </summary>
        ResponseResult<List<MHInvoice>> GetInvoiceListByContractorDate(int contractorId, int offset, int pageSize);
        /// <summary>
        /// Fetches the invoices tied to one action guid, with no paging. Orders and receipts have
        /// matching ByActionGuid calls.
        /// </summary>
        ResponseResult<List<MHInvoice>> GetInvoiceListByActionGuid(string actionGuid);
        ResponseResult<int> GetInvoicesCount();

        /// <summary>
        /// Metoda służy do pobierania listy wszystkich zamówień
        /// </summary>
        /// <param name="offset">Numer elementu od którego mają być pobierane wyniki</param>
        /// <param name="pageSize">Rozmiar strony</param>
        /// <param name="syncOnlyUserOrders">Określa czy synchronizować tylko zamówienia użytkownika bez rezerwacji czy wszystkie aktywne</param>
        /// <returns>Lista modeli reprezentujących zamówienia</returns>
        /// <remarks>Dostępna od wersji 4.0 systemu</remarks>
        ResponseResult<List<MHOrderSynchronization>> GetOrderList(int offset, int pageSize, bool syncOnlyUserOrders);
        ResponseResult<List<MHOrderSynchronization>> GetOrderListByActionGuid(string actionGuid);

        /// <summary>
        /// Metoda służy do pobierania listy wszystkich zamówień 
        /// </summary>
        /// <param name="counter">Numer strony</param>
        /// <param name="numberListPageSize">Rozmiar strony</param>
        /// <param name="lastOrderSynchronization">Data synchronizacji zamówień</param>
        /// <returns>Lista modeli pasujących do wskazanych kryteriów</returns>
        /// <remarks>Dostępna od wersji 3.0 systemu</remarks>
        ResponseResult<List<MHOrderSynchronization>> GetOrderList(int counter, int numberListPageSize, DateTime lastOrderSynchronization, bool syncOnlyUserOrders);

        /// <summary>
        /// Metoda służy do pobierania zamówień udostępnionych dla połączonego użytkownika, na podstawie listy identyfikatorów zamówień nagłówków.
        /// </summary>
        /// <param name="orderIds">Lista zamówień identyfikatorów, które chcemy pobrać. Identyfikator zamówienia jest tożsamy z IDDOC, dlatego należy go stosować jako wartość z parametru "orderId"</param>
        /// <returns>Odpowiedź zawierającą listę modeli <see cref="MHOrderSynchronization"/>. W sytuacji gdy dostęp dla użytkownika nie do żadnego zamówienia nie zostanie znaleziony, należy liczyć się z otrzymaniem pustej listy.</returns>
        /// <remarks>Dostępna od wersji 4.0 systemu</remarks>
        Task<ResponseResult<List<MHOrderSynchronization>>> GetOrdersByIds(IEnumerable<int> orderIds);

        /// <summary>
        /// Pass the same syncOnlyUserOrders, and the date when used, as the GetOrderList pages so
        /// the total matches what the pages return.
        /// </summary>
        ResponseResult<int> GetOrdersCount(DateTime? lastModification, bool syncOnlyUserOrders);

        /// <summary>
        /// Metoda służy do pobierania pobrania listy rozliczeń zatwierdzonych.
        /// </summary>
        ResponseResult<List<MHReciptSynchronization>> GetRecipts(int offset, int pageSize);
        /// <summary>
        /// Unpaged lookup by action guid, matching the invoice and order variants.
        /// </summary>
        ResponseResult<List<MHReciptSynchronization>> GetReciptListByActionGuid(string actionGuid);
        ResponseResult<int> GetReciptsCount(DateTime? lastModification);
        /// <summary>
        /// These id/code/name dictionaries are fetched whole, with no paging.
        /// </summary>
        ResponseResult<List<MHIdCodeName>> GetMerchandisingDescriptions();
        ResponseResult<List<MHIdCodeName>> GetReasonsBelowMinimumPrices();
        ResponseResult<List<MHIdCodeName>> GetSalePriceType();
        ResponseResult<List<MHIdCodeName>> GetActiveCountries();
        ResponseResult<List<MHDocumentReportPrint>> GetDocumentPrintTypes();
        ResponseResult<List<MHLastUsedDocumentReport>> GetLastUsedDocumentReports();
        /// <summary>
        /// Paged, with the total from GetProductLogisticFieldsCount.
        /// </summary>
        ResponseResult<List<MHProductLogisticField>> GetProductLogisticFields(int startIndex, int count);
        ResponseResult<int> GetProductLogisticFieldsCount();
        ResponseResult<List<MHSalePlanRaport>> GetSalePlanRaports(int salePlanOid);
        /// <summary>
        /// Async variant for other users' reports on the same sale plan id.
        /// </summary>
        Task<ResponseResult<List<MHSalePlanRaport>>> GetSalePlanRaportsForOtherUsers(int salePlanOid);
        ResponseResult<List<MHSalePlan>> GetSalePlans();
        /// <summary>
        /// Paged, with the total from GetProductBarCodesCount.
        /// </summary>
        ResponseResult<List<MHProductBarCode>> GetProductBarCodes(int startIndex, int count);
        ResponseResult<int> GetProductBarCodesCount();
        /// <summary>
        /// Async count for the merchandising action pages below.
        /// </summary>
        Task<ResponseResult<int>> GetMerchandisingActionsCount();
        Task<ResponseResult<List<MHAction>>> GetMerchandisingActions(int counter, int numberListPageSize);
        Task<ResponseResult<List<MHSalePlanRaport>>> GetSalePlanProductRaports(int salePlanProduct);
        Task<ResponseResult<List<MHSalePlanRaport>>> GetSalePlanCategoryRaports(int salePlanOid);

        /// <summary>
        /// The relation counts pair with the GetRelationsFor calls below. Invoices and receipts
        /// take no filter.
        /// </summary>
        ResponseResult<int> GetInvoicesRelationsCount();
        /// <summary>
        /// Use the same lastModification and onlyUserOrders as GetRelationsForOrders, or the total
        /// and the pages will disagree.
        /// </summary>
        ResponseResult<int> GetOrdersRelationsCount(DateTime? lastModification, bool onlyUserOrders);
        ResponseResult<int> GetReceiptRelationsCount();

        /// <summary>
        /// Metoda służy do pobrania listy zależności dla faktur
        /// </summary>
        ResponseResult<List<MHDocumentRelations>> GetRelationsForInvoices(int offset, int pageSize);

        /// <summary>
        /// Metoda służy do pobrania listy zależności dla rezerwacji
        /// </summary>
        ResponseResult<List<MHDocumentRelations>> GetRelationsForOrders(int offset, int pageSize, DateTime? lastModification, bool onlyUserOrders);

        /// <summary>
        /// Metoda służy do pobrania listy zależności dla dokumentów sprzedaży
        /// </summary>
        ResponseResult<List<MHDocumentRelations>> GetRelationsForReceipts(int offset, int pageSize);

        /// <summary>
        /// Metoda służy do pobrania raportu sprzedaży dla kontrahenta.
        /// </summary>
        Task<ResponseResult<List<MHContractorSaleRaport>>> GetContractorSaleRaportAsync(int contractorId);
        /// <summary>
        /// Paged report across all contractors. GetContractorSaleRaportAsync returns one
        /// contractor's rows.
        /// </summary>
        Task<ResponseResult<List<MHContractorSaleRaport>>> GetContractorSaleRaportsAsync(int startIndex, int count);


        /// <summary>
        /// Metoda służy do pobierania słowników dla wymiaru.
        /// </summary>
        Task<ResponseResult<List<MHDictionary>>> GetDictionariesForDimensionsAsync(IEnumerable<int> dictIds);

        /// <summary>
        /// Metoda służy do pobierania wymiarów dla dokumentów.
        /// </summary>
        Task<ResponseResult<List<MHDimension>>> GetDocumentDimensionsAsync();

        /// <summary>
        /// Metoda służy do pobierania pojedynczego zamówienia na podstawie identyfikatora dokumentu (nagłówka).
        /// </summary>
        Task<ResponseResult<MHOrderSynchronization>> GetOrderByIdAsync(int orderId);

        /// <summary>
        /// Służy do pobranai listy dostępnych pojazdów
        /// </summary>
        Task<ResponseResult<List<MHVehicle>>> GetVehiclesAsync();


        /// <param name="calendarId"> Id dokumentu do którego przypisane są zlecenia </param>
        Task<ResponseResult<List<MHWaybill>>> GetWaybillsAsync(int calendarId, int offset, int pageSize);
        /// <summary>
        /// Count for the same calendarId whose waybills are paged by GetWaybillsAsync.
        /// </summary>
        Task<ResponseResult<int>> GetWaybillsCountAsync(int calendarId);

        /// <summary>
        /// Reads a calendar by id. GetCurrentCalendarAsync takes no id and returns the current one.
        /// </summary>
        Task<ResponseResult<MHCalendar>> GetCalendarAsync(int id);
        Task<ResponseResult<MHCalendar>> GetCurrentCalendarAsync();
    }
}

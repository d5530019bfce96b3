/*
 * Declares the contract for one user's permission switches. Each capability is a boolean, and most
 * have a matching string property for a description text. Every property has both a getter and a
 * setter. SetPermissions is the only method, and it takes a whole list of UserPermission records
 * in one call. Because the setters are public, any holder of the interface can also change a
 * single flag directly, not only through SetPermissions.
 */
using System.Collections.Generic;
using zaltelin.Mobile.WebAPI.Interfaces.UserPermissions.ViewModels;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Nothing in the contract ties a string to its flag. Each pair is matched only by name, so
    /// keeping flag and text in step is left to the implementation.
    /// </summary>
    public interface IPermissionsService
    {
        /// <summary>
        /// Fifty boolean flags follow, ending with IsCanChangeWarehouseDocumentQuantity. Read them
        /// at the moment a check is needed, because a setter or a later SetPermissions call can
        /// change them.
        /// </summary>
        bool IsCanChangePriceList { get; set; }
        bool IsCanEditOrder { get; set; }
        /// <summary>
        /// Its description property is IsCanChangePriceDescription, which has no Order suffix, so
        /// the pair cannot be found by adding Description to this name.
        /// </summary>
        bool IsCanChangePriceOrder { get; set; }
        bool IsCanSetDiscountOrder { get; set; }
        bool IsCanSetDiscountReceipt { get; set; }
        bool IsCanSetDiscountInvoice { get; set; }
        bool IsCanEditContractor { get; set; }
        bool IsCanAddContractor { get; set; }
        bool IsCanEditArticleName { get; set; }
        bool IsCanEditServiceName { get; set; }
        bool IsCanAddOutToOrder { get; set; }
        bool IsCanChangeReciptPriceList { get; set; }
        bool IsCanChangeInvoicePriceList { get; set; }
        bool IsCanHavePaymentAccess { get; set; }
        bool IsCanHaveInvoiceAccess { get; set; }
        bool IsCanHaveReciptAccess { get; set; }
        bool IsCanHaveOrderAccess { get; set; }
        bool IsCanHaveMerchandisingAccess { get; set; }
        bool IsCanShowDeliveryCode { get; set;}
        bool IsCanShowSupilierCode { get; set;}
        bool IsCanShowDeliveryDate { get; set;}
        bool IsCanShowDeliveryPrice { get; set; }
        bool IsCanChangeMarkerOnOrders { get; set; }
        bool IsCanChangeMarkerOnInvoices { get; set; }
        bool IsCanChangeMarkerOnReceipts { get; set; }
        bool IsCanManuallyPaymentDateOrder { get; set;}
        bool IsCanManuallyPaymentDateRecipt { get; set; }
        bool IsCanManuallyPaymentDateInvoice { get; set;}
        bool IsCanAddNotUniqueContractor { get; set; }
        bool IsCanChangePriceRecipt { get; set; }
        bool IsCanChangePriceInvoice { get; set; }
        bool IsCanCreateOrder { get; set; }
        bool IsCanCreateInvoice { get; set; }
        bool IsCanCreateRecipt { get; set; }
        bool IsCanCreatePayment { get; set; }
        bool IsCanCreateSaleRaport { get; set; }
        /// <summary>
        /// None of the three gratis flags (order, receipt, invoice) has a description property
        /// among the strings below.
        /// </summary>
        bool IsCanAddGratisOrder { get; set; }
        bool IsCanAddGratisReceipt { get; set; }
        bool IsCanAddGratisInvoice { get; set; }
        bool IsCanHaveFastSaleAccess { get; set; }
        bool IsCanHaveContractorAccess { get; set; }
        bool IsCanHaveCalendarAccess { get; set; }
        bool IsCanHavePlannerAccess { get; set; }
        bool IsCanHaveProductsAccess { get; set; }
        /// <summary>
        /// Its description counterpart is named IsCanCancelOrdersDescription, with a plural Orders.
        /// </summary>
        bool IsCanCancelOrder { get; set; }
        bool IsCanShowOtherUsersPlan { get; set; }
        bool IsCanUseDefferedCashPayment { get; set; }
        bool IsCanPrintOrderFromBuffer { get; set; }
        bool IsCanAddOrDeleteWarehouseDocumentPosition { get; set; }
        bool IsCanChangeWarehouseDocumentQuantity { get; set; }


        /// <summary>
        /// Forty-seven description strings follow, three fewer than the flags. Most are named as
        /// their flag plus the Description suffix, but not in the same order as the flags.
        /// </summary>
        string IsCanChangePriceListDescription { get; set; }
        string IsCanEditOrderDescription { get; set; }
        string IsCanChangePriceDescription { get; set; }
        string IsCanSetDiscountOrderDescription { get; set; }
        string IsCanSetDiscountInvoiceDescription { get; set; }
        string IsCanSetDiscountReceiptDescription { get; set; }
        string IsCanEditContractorDescription { get; set; }
        string IsCanAddContractorDescription { get; set; }
        string IsCanEditArticleNameDescription { get; set; }
        string IsCanEditServiceNameDescription { get; set; }
        string IsCanAddOutToOrderDescription { get; set; }
        string IsCanChangeReciptPriceListDescription { get; set; }
        string IsCanChangeInvoicePriceListDescription { get; set; }
        string IsCanHavePaymentAccessDescription { get; set; }
        string IsCanHaveInvoiceAccessDescription { get; set; }
        string IsCanHaveReciptAccessDescription { get; set; }
        string IsCanHaveOrderAccessDescription { get; set; }
        string IsCanHaveMerchandisingAccessDescritpion { get; set; }
        string IsCanShowDeliveryCodeDescription { get; set; }
        string IsCanShowSupilierCodeDescription { get; set; }
        string IsCanShowDeliveryDateDescription { get; set; }
        string IsCanShowDeliveryPriceDescription { get; set; }
        string IsCanChangeMarkerOnOrdersDescription { get; set; }
        string IsCanChangeMarkerOnInvoicesDescription { get; set; }
        string IsCanChangeMarkerOnReceiptsDescription { get; set; }
        string IsCanManuallyPaymentDateOrderDescription { get; set; }
        string IsCanManuallyPaymentDateReciptDescription { get; set; }
        string IsCanManuallyPaymentDateInvoiceDescription { get; set; }
        string IsCanAddNotUniqueContractorDescription { get; set; }
        string IsCanChangePriceReciptDescription { get; set; }
        string IsCanChangePriceInvoiceDescription { get; set; }
        string IsCanCreateOrderDescription { get; set; }
        string IsCanCreateInvoiceDescription { get; set; }
        string IsCanCreateReciptDescription { get; set; }
        string IsCanCreatePaymentDescription { get; set; }
        string IsCanCreateSaleRaportDescription { get; set; }
        string IsCanHaveFastSaleAccessDescription { get; set; }
        string IsCanHaveContractorAccessDescription { get; set; }
        string IsCanHaveCalendarAccessDescription { get; set; }
        string IsCanHavePlannerAccessDescription { get; set; }
        string IsCanHaveProductsAccessDescription { get; set; }
        string IsCanCancelOrdersDescription { get; set; }
        string IsCanShowOtherUsersPlanDescription { get; set; }
        string IsCanUseDefferedCashPaymentDescription { get; set; }
        string IsCanPrintOrderFromBufferDescription { get; set; }
        string IsCanAddOrDeleteWarehouseDocumentPositionDescription { get; set; }
        string IsCanChangeWarehouseDocumentQuantityDescription { get; set; }


        /// <summary>
        /// Returns nothing, so callers see its effect only by reading the properties afterwards.
        /// </summary>
        void SetPermissions(List<UserPermission> permissions);
    }
}

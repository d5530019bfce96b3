/*
 * Holds the logged-in user's permission flags as booleans, with matching description strings, and
 * fills them from a list of permissions. Each entry's code is turned into property names, and the
 * properties are found and set through reflection. There is no other link between the list and the
 * properties. Codes that match no property change nothing, and properties whose codes are not in
 * the list keep their current values.
 */
using System.Collections.Generic;
using MobileHandel.Core.Interfaces;
using zaltelin.Mobile.WebAPI.Interfaces.UserPermissions.ViewModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// The logged-in user's permissions: each flag (IsCan + the permission's code) and its
    /// description are set from the permission of that code; a permission not sent stays refused.
    /// </summary>
    public class PermissionsService : IPermissionsService
    {
        /// <summary>
        /// Every flag starts false and every description starts null. Only SetPermissions or a
        /// direct set changes them.
        /// </summary>
        public bool IsCanChangePriceList { get; set; }
        public bool IsCanEditOrder { get; set; }
        public bool IsCanChangePriceOrder { get; set; }
        public bool IsCanSetDiscountOrder { get; set; }
        public bool IsCanSetDiscountReceipt { get; set; }
        public bool IsCanSetDiscountInvoice { get; set; }
        public bool IsCanEditContractor { get; set; }
        public bool IsCanAddContractor { get; set; }
        public bool IsCanEditArticleName { get; set; }
        public bool IsCanEditServiceName { get; set; }
        public bool IsCanAddOutToOrder { get; set; }
        public bool IsCanChangeReciptPriceList { get; set; }
        public bool IsCanChangeInvoicePriceList { get; set; }
        public bool IsCanHavePaymentAccess { get; set; }
        public bool IsCanHaveInvoiceAccess { get; set; }
        public bool IsCanHaveReciptAccess { get; set; }
        public bool IsCanHaveOrderAccess { get; set; }
        public bool IsCanHaveMerchandisingAccess { get; set; }
        public bool IsCanShowDeliveryCode { get; set; }
        public bool IsCanShowSupilierCode { get; set; }
        public bool IsCanShowDeliveryDate { get; set; }
        public bool IsCanShowDeliveryPrice { get; set; }
        public bool IsCanChangeMarkerOnOrders { get; set; }
        public bool IsCanChangeMarkerOnInvoices { get; set; }
        public bool IsCanChangeMarkerOnReceipts { get; set; }
        public bool IsCanManuallyPaymentDateOrder { get; set; }
        public bool IsCanManuallyPaymentDateRecipt { get; set; }
        public bool IsCanManuallyPaymentDateInvoice { get; set; }
        public bool IsCanAddNotUniqueContractor { get; set; }
        public bool IsCanChangePriceRecipt { get; set; }
        public bool IsCanChangePriceInvoice { get; set; }
        public bool IsCanCreateOrder { get; set; }
        public bool IsCanCreateInvoice { get; set; }
        public bool IsCanCreateRecipt { get; set; }
        public bool IsCanCreatePayment { get; set; }
        public bool IsCanCreateSaleRaport { get; set; }
        public bool IsCanAddGratisOrder { get; set; }
        public bool IsCanAddGratisReceipt { get; set; }
        public bool IsCanAddGratisInvoice { get; set; }
        public bool IsCanHaveFastSaleAccess { get; set; }
        public bool IsCanHaveContractorAccess { get; set; }
        public bool IsCanHaveCalendarAccess { get; set; }
        public bool IsCanHavePlannerAccess { get; set; }
        public bool IsCanHaveProductsAccess { get; set; }
        public bool IsCanCancelOrder { get; set; }
        public bool IsCanShowOtherUsersPlan { get; set; }
        public bool IsCanUseDefferedCashPayment { get; set; }
        public bool IsCanPrintOrderFromBuffer { get; set; }
        public bool IsCanAddOrDeleteWarehouseDocumentPosition { get; set; }
        public bool IsCanChangeWarehouseDocumentQuantity { get; set; }
        /// <summary>
        /// A description is found by adding Description to the flag's name. For example, code
        /// EditOrder sets both IsCanEditOrder and IsCanEditOrderDescription.
        /// </summary>
        public string IsCanChangePriceListDescription { get; set; }
        public string IsCanEditOrderDescription { get; set; }
        public string IsCanChangePriceDescription { get; set; }
        public string IsCanSetDiscountOrderDescription { get; set; }
        public string IsCanSetDiscountInvoiceDescription { get; set; }
        public string IsCanSetDiscountReceiptDescription { get; set; }
        public string IsCanEditContractorDescription { get; set; }
        public string IsCanAddContractorDescription { get; set; }
        public string IsCanEditArticleNameDescription { get; set; }
        public string IsCanEditServiceNameDescription { get; set; }
        public string IsCanAddOutToOrderDescription { get; set; }
        public string IsCanChangeReciptPriceListDescription { get; set; }
        public string IsCanChangeInvoicePriceListDescription { get; set; }
        public string IsCanHavePaymentAccessDescription { get; set; }
        public string IsCanHaveInvoiceAccessDescription { get; set; }
        public string IsCanHaveReciptAccessDescription { get; set; }
        public string IsCanHaveOrderAccessDescription { get; set; }
        public string IsCanHaveMerchandisingAccessDescritpion { get; set; }
        public string IsCanShowDeliveryCodeDescription { get; set; }
        public string IsCanShowSupilierCodeDescription { get; set; }
        public string IsCanShowDeliveryDateDescription { get; set; }
        public string IsCanShowDeliveryPriceDescription { get; set; }
        public string IsCanChangeMarkerOnOrdersDescription { get; set; }
        public string IsCanChangeMarkerOnInvoicesDescription { get; set; }
        public string IsCanChangeMarkerOnReceiptsDescription { get; set; }
        public string IsCanManuallyPaymentDateOrderDescription { get; set; }
        public string IsCanManuallyPaymentDateReciptDescription { get; set; }
        public string IsCanManuallyPaymentDateInvoiceDescription { get; set; }
        public string IsCanAddNotUniqueContractorDescription { get; set; }
        public string IsCanChangePriceReciptDescription { get; set; }
        public string IsCanChangePriceInvoiceDescription { get; set; }
        public string IsCanCreateOrderDescription { get; set; }
        public string IsCanCreateInvoiceDescription { get; set; }
        public string IsCanCreateReciptDescription { get; set; }
        public string IsCanCreatePaymentDescription { get; set; }
        public string IsCanCreateSaleRaportDescription { get; set; }
        public string IsCanHaveFastSaleAccessDescription { get; set; }
        public string IsCanHaveContractorAccessDescription { get; set; }
        public string IsCanHaveCalendarAccessDescription { get; set; }
        public string IsCanHavePlannerAccessDescription { get; set; }
        public string IsCanHaveProductsAccessDescription { get; set; }
        public string IsCanCancelOrdersDescription { get; set; }
        public string IsCanShowOtherUsersPlanDescription { get; set; }
        public string IsCanUseDefferedCashPaymentDescription { get; set; }
        public string IsCanPrintOrderFromBufferDescription { get; set; }
        public string IsCanAddOrDeleteWarehouseDocumentPositionDescription { get; set; }
        public string IsCanChangeWarehouseDocumentQuantityDescription { get; set; }

        /// <summary>
        /// Nothing is cleared first. A second call overwrites only the codes it carries, so a flag
        /// set true earlier stays true when a later list leaves that code out.
        /// </summary>
        public void SetPermissions(List<UserPermission> permissions)
        {
            // A null list counts as empty and changes nothing. When a code appears twice, the
            // later entry's values win.
            foreach (var permission in permissions ?? new List<UserPermission>())
            {
                // GetProperty with only a name matches public properties case-sensitively. Code
                // EditOrder therefore sets IsCanEditOrder, but editOrder finds nothing and the
                // null-conditional skips it.
                GetType().GetProperty("IsCan" + permission.Code)?.SetValue(this, permission.Allowed);
                // Looked up separately from the flag, so a code whose description name matches no
                // property sets only the flag.
                GetType().GetProperty("IsCan" + permission.Code + "Description")?.SetValue(this, permission.Description);
            }
        }
    }
}

/*
 * Copies a merchant's default document settings between the web API and the app, field by field in
 * both directions: the user id and, for orders, invoices and receipts each, the schema document
 * type and payment form. Null maps to null at both the single and the list level.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A merchant's default document settings between the web API and the app.</summary>
    public class DefaultSettingsMapper : IDefaultSettingsMapper
    {
        /// <summary>
        /// A null server record gives null. A field added to either side must also be added here
        /// and in the reverse overload, or it is dropped without notice.
        /// </summary>
        public DefaultSettings Map(MH.ViewModels.MHDefaultSettingsForMerchant settings)
        {
            if (settings == null)
                return null;
            return new DefaultSettings
            {
                UserId = settings.UserId,
                DefaultSchemaDocumentTypeOrder = settings.DefaultSchemaDocumentTypeOrder,
                DefaultPaymentFormOrder = settings.DefaultPaymentFormOrder,
                DefaultSchemaDocumentTypeInvoice = settings.DefaultSchemaDocumentTypeInvoice,
                DefaultPaymentFormInvoice = settings.DefaultPaymentFormInvoice,
                DefaultSchemaDocumentTypeReceipt = settings.DefaultSchemaDocumentTypeReceipt,
                DefaultPaymentFormReceipt = settings.DefaultPaymentFormReceipt
            };
        }

        /// <summary>
        /// A null list gives null; records are mapped in order and null entries stay null.
        /// </summary>
        public List<DefaultSettings> Map(List<MH.ViewModels.MHDefaultSettingsForMerchant> settings) => settings?.Select(Map).ToList();

        /// <summary>
        /// Reverse of the incoming overload, setting the same seven fields; a null model gives
        /// null.
        /// </summary>
        public MH.ViewModels.MHDefaultSettingsForMerchant Map(DefaultSettings settings)
        {
            if (settings == null)
                return null;
            return new MH.ViewModels.MHDefaultSettingsForMerchant
            {
                UserId = settings.UserId,
                DefaultSchemaDocumentTypeOrder = settings.DefaultSchemaDocumentTypeOrder,
                DefaultPaymentFormOrder = settings.DefaultPaymentFormOrder,
                DefaultSchemaDocumentTypeInvoice = settings.DefaultSchemaDocumentTypeInvoice,
                DefaultPaymentFormInvoice = settings.DefaultPaymentFormInvoice,
                DefaultSchemaDocumentTypeReceipt = settings.DefaultSchemaDocumentTypeReceipt,
                DefaultPaymentFormReceipt = settings.DefaultPaymentFormReceipt
            };
        }

        /// <summary>
        /// A null list gives null; each entry is mapped in order.
        /// </summary>
        public List<MH.ViewModels.MHDefaultSettingsForMerchant> Map(List<DefaultSettings> settings) => settings?.Select(Map).ToList();
    }
}

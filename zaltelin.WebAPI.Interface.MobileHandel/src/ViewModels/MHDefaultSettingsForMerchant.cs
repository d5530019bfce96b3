/*
 * Holds a user's default schema document type id and payment form id as plain ints, one pair each
 * for orders, invoices and receipts.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHDefaultSettingsForMerchant
	{
		public int UserId { get; set; }
		public int DefaultSchemaDocumentTypeOrder { get; set; }
		public int DefaultPaymentFormOrder { get; set; }
		public int DefaultSchemaDocumentTypeInvoice { get; set; }
		public int DefaultPaymentFormInvoice { get; set; }
		public int DefaultSchemaDocumentTypeReceipt { get; set; }
		public int DefaultPaymentFormReceipt { get; set; }
	}
}

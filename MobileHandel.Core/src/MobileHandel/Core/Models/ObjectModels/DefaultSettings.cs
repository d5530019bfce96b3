namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A merchant's default schema and payment form for orders, invoices and receipts; IsToSend
    /// marks a change the server has not taken yet.
    /// </summary>
    public class DefaultSettings : BaseModel
    {
        public int UserId { get; set; }
        public int DefaultSchemaDocumentTypeOrder { get; set; }
        public int DefaultPaymentFormOrder { get; set; }
        public int DefaultSchemaDocumentTypeInvoice { get; set; }
        public int DefaultPaymentFormInvoice { get; set; }
        public int DefaultSchemaDocumentTypeReceipt { get; set; }
        public int DefaultPaymentFormReceipt { get; set; }
        public bool IsToSend { get; set; }
    }
}

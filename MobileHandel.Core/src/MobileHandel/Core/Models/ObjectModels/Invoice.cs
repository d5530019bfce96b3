using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A sale invoice for a contractor with its positions; the number the back office gave it
    /// (Code), what is left to pay, the payments taken for it and whether it was printed on the
    /// fiscal printer and reported.
    /// </summary>
    public class Invoice : BaseDocumentModel
    {
        public List<InvoicePosition> Positions { get; set; } = new List<InvoicePosition>();
        public string Code { get => Number; set => Number = value; }
        public int BuyerId { get => ContractorId; set => ContractorId = value; }
        public DateTime SaleDate { get; set; }
        public InvoiceCreateType InvoiceCreateType { get; set; }
        public decimal GrossSumWithDiscount { get => GrossValue; set => GrossValue = value; }
        public decimal LeftToPay { get; set; }
        public List<TakePaymentItem> Payments { get; set; } = new List<TakePaymentItem>();
        /// <summary>What the payment being taken pays of it, and whether it is chosen for that payment.</summary>
        public decimal PaidValue { get; set; }
        public bool IsChecked { get; set; }
        public SchemaDocumentTypeModel SchemaDocumentType { get; set; }
        public DocumentFiscalizationStatus DocumentFiscalizationStatus { get; set; }
        public string FiscalNumber { get; set; }
        public string SendBy { get; set; }
        public string MainTrader { get; set; }
        /// <summary>The invoice this one was copied from, if any.</summary>
        public Guid? CopyFromDocumentGuid { get; set; }
    }
}

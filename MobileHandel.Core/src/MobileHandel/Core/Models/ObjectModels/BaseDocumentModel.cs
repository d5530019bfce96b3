using MobileHandel.Core.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A sale document: its customer, price type and list, whether it shows gross prices, its
    /// discount, totals, payment and the number and status the back office gave it.
    /// </summary>
    public class BaseDocumentModel : BaseActionModel
    {
        public Guid HMGuid { get; set; } = System.Guid.NewGuid();
        public int HMId { get; set; }
        public string Number { get; set; }
        public DateTime IssueDate { get; set; }
        public MH_PriceType PriceType { get; set; }
        public int PriceListId { get; set; }
        public bool ShowGrossPrices { get; set; }
        public decimal Discount { get; set; }
        public string Comment { get; set; }
        public decimal NetValue { get; set; }
        public decimal VatValue { get; set; }
        public decimal GrossValue { get; set; }
        public PaymentForm PaymentForm { get; set; }
        public DateTime PaymentDate { get; set; }
        public VisitActionType VisitActionType { get; set; }
    }
}

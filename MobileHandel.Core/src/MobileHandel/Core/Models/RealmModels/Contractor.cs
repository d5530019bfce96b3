/*
 * Extends the base contractor with what a document for it takes: its address, price list and price
 * type, payment form and payment days, and its buyer. It also keeps its verification status, the
 * last sending error, flags about unpaid and expired invoices, and five free dimension fields.
 */
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.RealmModels
{
    public class Contractor : BaseContractorModel
    {
        /// <summary>The tax number as the list shows it.</summary>
        public string NIP => Nip;
        public ContractorAddress Address { get; set; }
        public int PriceListId { get; set; }
        public zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PriceType PriceType { get; set; }
        public int? PaymentFormId { get; set; }
        public int PaymentDays { get; set; }
        /// <summary>
        /// Each new instance starts with a fresh GUID until a stored value is set over it.
        /// </summary>
        public Guid ContractorGUID { get; set; } = Guid.NewGuid();
        public MH_ContractorStatus ContractorVerifyStatus { get; set; }
        public string SendingErrorMsg { get; set; }
        public Buyer Buyer { get; set; }
        public bool HasUpaidInvoices { get; set; }
        public bool HasExiredInvoices { get; set; }
        public string Dim01 { get; set; }
        public string Dim02 { get; set; }
        public string Dim03 { get; set; }
        public string Dim04 { get; set; }
        public string Dim05 { get; set; }
    }
}

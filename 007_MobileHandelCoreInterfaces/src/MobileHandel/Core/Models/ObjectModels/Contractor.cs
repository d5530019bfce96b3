namespace MobileHandel.Core.Models.ObjectModels
{
    public class Contractor : BaseContractorModel
    {
        public ContractorAddress Address { get; set; }
        public int PriceListId { get; set; }
        public zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PriceType PriceType { get; set; }
        public int? PaymentFormId { get; set; }
        public int PaymentDays { get; set; }
    }
}

/*
 * Holds net sales figures for one contractor and period as plain decimals, and nothing here
 * derives the two percentage fields from the net values.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHContractorSaleRaport
    {
        public int ContractorId { get; set; }
        public string Period { get; set; }
        public decimal CurrentNet { get; set; }
        public decimal PrevNet { get; set; }
        public decimal TwoYearAgoNet { get; set; }
        public decimal CurrPrevPercent { get; set; }
        public decimal CurrTwoYearAgoPercent { get; set; }
    }
}

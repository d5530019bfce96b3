/*
 * One trade-limit entry; DayTo and IndividualValue are nullable and may be absent, while the used
 * amount and the buffer default to 0.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHTradeLimitPosition
    {
        public int TradeLimitId { get; set; }
        public int DayFrom { get; set; }
        public int? DayTo { get; set; }
        public decimal? IndividualValue { get; set; }
        public decimal IndividualValueUsed { get; set; }
        public decimal PercentageBuffer { get; set; }
    }
}

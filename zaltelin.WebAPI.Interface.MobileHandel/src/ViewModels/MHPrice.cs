/*
 * One price value with its currency, typed by MH_PriceType and MH_PriceKind; MHPriceListElementExt
 * holds a list of these.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHPrice
    {
        public int Id { get; set; }
        public MH_PriceType PriceType { get; set; }
        public MH_PriceKind PriceKind { get; set; }
        public decimal Value { get; set; }
        public string Currency { get; set; }
    }
}

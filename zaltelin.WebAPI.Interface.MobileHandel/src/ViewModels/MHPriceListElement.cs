/*
 * MHPriceListElement names a price list element by id, code, name and type; MHPriceListElementExt
 * adds its list of MHPrice values.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHPriceListElement
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public MH_PriceListElementType Type { get; set; }
    }

    public class MHPriceListElementExt : MHPriceListElement
    {
        public List<MHPrice> Prices { get; set; }
    }
}

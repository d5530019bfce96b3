/*
 * Two VAT calculation methods, numbered from 1. So the default value 0 matches no named member.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_VatCalculation
    {
        [Description("Iloczyn wartości netto dla każdej stawki VAT")]
        CalculateFromNetValue = 1,
        [Description("VAT z pozycji jest sumowany i dodawany do wartości netto dokumentu")]
        SumVatAddToNetValue = 2
    }
}

/*
 * Whether free items add to the order value; DontAddToOrderValue is 0, and the unlabeled BaseValue
 * is 2.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_GratisesValue
    {
        [EnumPolishName("Wartość zamówienia pozostaje bez zmian")]
        DontAddToOrderValue,
        [EnumPolishName("Wartość zamówienia jest powiększana o wartość gratisów")]
        AddToOrderValue,
        BaseValue
    }
}

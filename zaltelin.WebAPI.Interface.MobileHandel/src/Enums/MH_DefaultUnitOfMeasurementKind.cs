/*
 * Which unit of measure is the default: none, the record unit, or one of two extras; Additional1
 * is 2 and Additional2 is 3.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DefaultUnitOfMeasurementKind
    {
        [EnumPolishName("Brak")]
        None = 0,
        [EnumPolishName("Ewidencyjna")]
        Record = 1,
        [EnumPolishName("Dodatkowa 1")]
        Additional1 = 2,
        [EnumPolishName("Dodatkowa 2")]
        Additional2 = 3
    }
}

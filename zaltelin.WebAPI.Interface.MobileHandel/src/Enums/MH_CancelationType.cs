/*
 * Classifies a cancellation with Polish labels; Other is 0, so an unset value reads as Other,
 * labelled other or none.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_CancelationType
    {
        [EnumPolishName("Inny/Brak")]
        Other = 0,
        [EnumPolishName("Standardowy")]
        Standard = 1,
        [EnumPolishName("Zaimportowano z archiwum")]
        ImportedFromArchive = 2,
        [EnumPolishName("Paragon anulowany")]
        CanceledReceipt = 3
    }
}

/*
 * Flag set of export and fiscalization states; ExportedToFk | Fiscalized gives 1 + 4 = 5.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    [Flags]
    public enum MH_FiscalizationFlags
    {
        None = 0,                   // Nie exportowane
        ExportedToFk = 1 << 0,      // 2^0
        ToBeFiscalized = 1 << 1,    // 2^1
        Fiscalized = 1 << 2,        // 2^2
    }
}

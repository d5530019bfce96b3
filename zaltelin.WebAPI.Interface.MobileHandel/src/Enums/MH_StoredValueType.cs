using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Тип хранящегося значения
    /// </summary>
    public enum MH_StoredValueType
    {
        /// <summary>
        /// Carries no labels; Int is 0 and the default.
        /// </summary>
        Int,
        Decimal,
        String,
        Boolean
    }
}

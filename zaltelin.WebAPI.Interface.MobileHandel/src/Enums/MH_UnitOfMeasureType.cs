namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Тип единицы измерения
    /// </summary>
    public enum MH_UnitOfMeasureType
    {
        /// <summary>
        /// Undefined is 0, the value of an unset field.
        /// </summary>
        Undefined,
        Evidence,
        AdditionalFirst,
        AdditionalSecond
    }
}

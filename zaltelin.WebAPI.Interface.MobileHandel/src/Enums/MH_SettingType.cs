namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Тип настройки
    /// </summary>
    public enum MH_SettingType
    {
        /// <summary>
        /// Default is 0, so an unset setting type reads as Default.
        /// </summary>
        Default,
        Global,
        User
    }
}

namespace MobileHandel.Core.Enums
{
    /// <summary>What a stored action tells the back office: the work day or the plan's (calendar) day opened or closed, a visit at a contractor opened or closed.</summary>
    public enum MerchantActionType
    {
        OpenDay,
        CloseDay,
        OpenCalendarDay,
        CloseCalendarDay,
        ContractorOpen,
        ContractorClose
    }
}

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Akcja marketingowa przypisana do pozycji dokumentu.
    /// </summary>
    public class MHMarketingAction
    {
    }
}

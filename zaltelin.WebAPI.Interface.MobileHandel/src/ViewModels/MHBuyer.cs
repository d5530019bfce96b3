namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu odbiorcy.
    /// PKP-161
    /// </summary>
    public class MHBuyer:MHBaseContractor
    {
    }
}

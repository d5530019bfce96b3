namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Pojazd.
    /// </summary>
    public class MHVehicle
    {
    }
}

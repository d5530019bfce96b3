namespace MobileHandel.Core.Models.Requests
{
    public class VehicleSelectionRequest
    {
    }
}

namespace MobileHandel.Core.Models.Waybills
{
    public class WaybillTaskResolutionModel
    {
    }
}

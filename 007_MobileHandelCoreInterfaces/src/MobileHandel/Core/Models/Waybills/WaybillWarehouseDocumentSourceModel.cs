namespace MobileHandel.Core.Models.Waybills
{
    public class WaybillWarehouseDocumentSourceModel
    {
    }
}

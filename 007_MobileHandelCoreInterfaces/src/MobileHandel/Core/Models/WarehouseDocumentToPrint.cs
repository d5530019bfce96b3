namespace MobileHandel.Core.Models
{
    public class WarehouseDocumentToPrint
    {
    }
}

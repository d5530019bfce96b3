/*
 * Adds no members to WarehouseDocumentTabViewModel; it only keeps the Host given to Prepare.
 */
namespace MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments
{
    public class LoadingPositionViewModel : WarehouseDocumentTabViewModel
    {
    }
}
